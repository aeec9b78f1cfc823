using UnityEngine;
using System.Collections;

// Controls the logic of this scene. ( Logikken i scene 20.) 
[RequireComponent(typeof(AudioSource))]
public class playSoundScene20 : MonoBehaviour {

	public AudioClip NorwegianSceneXx_1,
	                 NorwegianSceneXx_2,
	                 NorwegianSceneXx_3,
	                 NorwegianSceneXx_4,
	                 NorwegianSceneXx_5,
	                 NorwegianSceneXx_6,
	
	                 NorthsamiSceneXx_1,
                     NorthsamiSceneXx_2,
                     NorthsamiSceneXx_3,
                     NorthsamiSceneXx_4,
                     NorthsamiSceneXx_5,
                     NorthsamiSceneXx_6,
                     
					 LulesamiSceneXx_1,
					 LulesamiSceneXx_2,
					 LulesamiSceneXx_3,
					 LulesamiSceneXx_4,
					 LulesamiSceneXx_5,
					 LulesamiSceneXx_6,
	
			         SouthsamiSceneXx_1,
                     SouthsamiSceneXx_2,
                     SouthsamiSceneXx_3,
                     SouthsamiSceneXx_4,
                     SouthsamiSceneXx_5,
                     SouthsamiSceneXx_6;

	
	public Animator myAnimator;
    
    public static GameObject PlayAgainMenu;

// END PUBLIC VARIABLES, ( SLUTTEN PÅ OFFENTLIGE VARIABLER )	
	

	
// void Start() start ( void Start() start ).
	void Start() {
		
		PlayAgainMenu = GameObject.Find("ButtonPlayagain");
		PlayAgainMenu.SetActive(false);   

		
		Time.timeScale = 0;
		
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
		

		yield return null;
		
	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).


}// public class playSoundScene20 : MonoBehaviour end ( public class playSoundScene20 : MonoBehaviour end ).
