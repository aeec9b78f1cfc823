/*
 * Holds a static clothesScores counter beside a static target of eight items. endGameScene16
 * starts a coroutine that plays the closing voice line for UIManagerScript.languageFlag on the
 * Voice object, waits the clip's length, then starts the forward button's blink animation.
 */
using UnityEngine;
using System.Collections;

public class scene16EndGame : MonoBehaviour {

	public static int clothesItems = 8;//number of clothing items to dress
	public static int clothesScores;

	// Use this for initialization
	void Start () {
		// Statics survive scene reloads, so zeroing here starts each visit at no score.
		clothesScores = 0;
	}

	public void endGameScene16() {
		StartCoroutine (playEndSoundScene16());
	}

	IEnumerator playEndSoundScene16(){
		
		AudioSource audioSource = GameObject.Find ("Voice").GetComponent<AudioSource> ();

		// With no matching language, the Voice source's existing clip is played instead.
		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene16>().NorwegianSceneXx_3;  
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene16>().NorthsamiSceneXx_3;  
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene16>().LulesamiSceneXx_3; 

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene16>().SouthsamiSceneXx_3;
		}

		audioSource.Play ();  //play voice end-line
		yield return new WaitForSeconds (audioSource.clip.length);
		GameObject.Find ("ButtonForward").GetComponent<Animator> ().Play ("buttonForwardBlinkAnimation");  //show button Forward
	}

}
