using UnityEngine;
using System.Collections;

// Controls the logic of this scene. ( Logikken i scene 16.) 
[RequireComponent(typeof(AudioSource))]
public class playSoundScene16 : MonoBehaviour {

	public AudioClip NorwegianSceneXx_1,
	                 NorwegianSceneXx_2,
	                 NorwegianSceneXx_3,
	
	                 NorthsamiSceneXx_1,
                     NorthsamiSceneXx_2,
                     NorthsamiSceneXx_3,
	                 
	                 LulesamiSceneXx_1,
	                 LulesamiSceneXx_2,
	                 LulesamiSceneXx_3,
	
			         SouthsamiSceneXx_1,
                     SouthsamiSceneXx_2,
                     SouthsamiSceneXx_3;
                       
	//--- BEGINNING PUBLIC VARIABLES, ( STARTEN PÅ OFFENTLIGE VARIABLER) ----

	
	public Animator myAnimator;
	
	public Animator 	ristenAnimator;
	public string   	RistenAnimation1;
	public Sprite		RistenHat;
	public Sprite		RistenScarf;
	public Sprite		RistenRightMitten;
	public Sprite		RistenLeftMitten;
	public Sprite		JorgenHat;
	public Sprite		JorgenScarf;
	public Sprite		JorgenRightMitten;
	public Sprite		JorgenLeftMitten;
		
// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER )	
			
	void Start() {

		GetComponent<AudioSource>().loop = false;
		
		StartCoroutine(playEngineSound());

	}// void Start() end ( void Start() end ).

// IEnumerator playEngineSound() start ( IEnumerator playEngineSound() start ).
	IEnumerator playEngineSound() {
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_1; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_1; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_1; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_1; }
		
		audio.Play();
		
		ristenAnimator.Play(RistenAnimation1);

		yield return null;

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).

}// public class playSoundScene16 : MonoBehaviour end ( public class playSoundScene16 : MonoBehaviour end ).
