/*
 * Shows the credits for the selected language while a music theme plays, then loads the language
 * menu scene. Awake sets all three credit objects active. The coroutine then deactivates the ones
 * that don't match the language before the theme and the credits animation start.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof(AudioSource))]
public class playSoundScene59 : MonoBehaviour {


	//sound segments for scene X
	public AudioClip MusicTheme;

	//animate credits
	public Animator myCreditsAnimator;
	public string CreditsAnimation1;

	void Awake(){
		//show gameobjects here
		GameObject.Find ("CreditsNorwegian").SetActive(true);
		GameObject.Find ("CreditsNorthsami").SetActive(true);
		GameObject.Find ("CreditsLulesami").SetActive(true);
	}
	void Start (){
		
		//don't loop audio
		GetComponent<AudioSource> ().loop = false;		
		
		StartCoroutine (playEngineSound());
	}
	
	IEnumerator playEngineSound(){
		// Norwegian and southsami both keep the Norwegian credits. A flag matching no branch
		// leaves all three credits showing.
		if(UIManagerScript.languageFlag == "norwegian" || UIManagerScript.languageFlag == "southsami") {
		GameObject.Find ("CreditsNorthsami").SetActive(false);
		GameObject.Find ("CreditsLulesami").SetActive(false);
		
		} else if(UIManagerScript.languageFlag == "northsami") {
		GameObject.Find ("CreditsNorwegian").SetActive(false);
		GameObject.Find ("CreditsLulesami").SetActive(false);
		
		} else if(UIManagerScript.languageFlag == "lulesami") {
			GameObject.Find ("CreditsNorwegian").SetActive(false);
			GameObject.Find ("CreditsNorthsami").SetActive(false);
		}

		//play sound 1
		audio.clip = MusicTheme; 
		
		audio.Play ();
		myCreditsAnimator.Play (CreditsAnimation1);

		// The language menu loads only after the theme's full length has passed.
		yield return new WaitForSeconds (audio.clip.length);
				
		//goto scene-language-menu
		Application.LoadLevel ("00_language_menu");
	}
		
}
