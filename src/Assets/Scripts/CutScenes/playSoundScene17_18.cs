using UnityEngine;
using System.Collections;

// Controls the logic of this scene. ( Logikken i scene 17_18.) 
[RequireComponent(typeof(AudioSource))]//
public class playSoundScene17_18 : MonoBehaviour {

	public AudioClip NorwegianSceneXx_1,
                 NorwegianSceneXx_2,
	
	                 NorthsamiSceneXx_1,
                     NorthsamiSceneXx_2,
	
	                 LulesamiSceneXx_1,
	                 LulesamiSceneXx_2,
	
			         SouthsamiSceneXx_1,
                     SouthsamiSceneXx_2;
                       
	//--- BEGINNING PUBLIC VARIABLES, ( STARTEN PÅ OFFENTLIGE VARIABLER) ----

	
	public Animator myAnimator;
	
	public Animator 	jorgenAnimator;
	public string   	JorgenAnimation1;
	
	public Animator 	ristenAnimator;
	public string   	RistenAnimation1;
	
// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER) ( slutten på offentlige variabler )	
						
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
		
		jorgenAnimator.Play(JorgenAnimation1);
		ristenAnimator.Play(RistenAnimation1);
		
		yield return new WaitForSeconds(audio.clip.length );
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_2; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_2; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_2; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_2; }
		
		
		audio.Play();
		yield return new WaitForSeconds(audio.clip.length);
		
		myAnimator.Play("buttonForwardBlinkAnimation");

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).

}// public class playSoundScene17_18 : MonoBehaviour end ( public class playSoundScene17_18 : MonoBehaviour end ).
