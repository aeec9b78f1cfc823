using UnityEngine;
using System.Collections;

// Controls the logic of this scene. ( Logikken i scene 13.) 
[RequireComponent(typeof(AudioSource))]//
public class playSoundScene13 : MonoBehaviour {

	public AudioClip NorwegianSceneXx_1,
	                 NorthsamiSceneXx_1,
	                             LulesamiSceneXx_1,
	                                         SouthsamiSceneXx_1;
	 				
	//--- BEGINNING PUBLIC VARIABLES, ( STARTEN PÅ OFFENTLIGE VARIABLER) ----

	
	public Animator myAnimator;
	
	
	public Animator 	motherAnimator;
	public string   	MotherAnimation1;
	
	public Animator 	myCamAnimator;
	public string   	myCamAnimation1;
	
// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER )	
	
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
		
		myCamAnimator.Play(myCamAnimation1);
		
		motherAnimator.Play(MotherAnimation1);
		
		yield return new WaitForSeconds(audio.clip.length);
		
		myAnimator.Play("buttonForwardBlinkAnimation");

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).

}// public class playSoundScene13 : MonoBehaviour end ( public class playSoundScene13 : MonoBehaviour end ).
