using UnityEngine;
using System.Collections;
[RequireComponent(typeof(AudioSource))]
public class playSoundScene23 : MonoBehaviour {

	public AudioClip NorwegianSceneXx_1,
	                 NorthsamiSceneXx_1,
	                             LulesamiSceneXx_1,
	                                         SouthsamiSceneXx_1;
	 				
	//--- BEGINNING PUBLIC VARIABLES, ( STARTEN PÅ OFFENTLIGE VARIABLER) ----
	
	public Animator myAnimator;
// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER )	
		
// void Start() start ( void Start() start ).
	void Start() {
			
		// The sounds shouldn't loop ( Soundene skal ikke loope ).
		GetComponent<AudioSource>().loop = false;
	
		// Starts the scene ( Starter opplasringen ). 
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
		
		yield return new WaitForSeconds(audio.clip.length);
		
		myAnimator.Play("buttonForwardBlinkAnimation");
		

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).

}// public class playSoundScene23 : MonoBehaviour end ( public class playSoundScene23 : MonoBehaviour end ).
