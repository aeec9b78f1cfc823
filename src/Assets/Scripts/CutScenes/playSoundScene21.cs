using UnityEngine;
using System.Collections;
[RequireComponent(typeof(AudioSource))]
public class playSoundScene21 : MonoBehaviour {
	
	public AudioClip NorwegianSceneXx_1,
	                 NorthsamiSceneXx_1,
	                             LulesamiSceneXx_1,
	                                         SouthsamiSceneXx_1;
	 				
	//--- BEGINNING PUBLIC VARIABLES, ( STARTEN PÅ OFFENTLIGE VARIABLER) ----

	
	public Animator myAnimator;
	
	
	public Animator 	ailuAnimator;
	public string   	AiluAnimation1;

// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER )	
				
	
// void Awake() start ( void Awake() start ).
	
	void Awake() {
		Time.timeScale = 1;
			
	}// void Awake() end ( void Awake() end ).

	
// void Start() start ( void Start() start ).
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

		ailuAnimator.Play(AiluAnimation1);
		yield return new WaitForSeconds(audio.clip.length );
		
		myAnimator.Play("buttonForwardBlinkAnimation");

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).


}// public class playSoundScene21 : MonoBehaviour end ( public class playSoundScene21 : MonoBehaviour end ).
