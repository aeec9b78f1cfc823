using UnityEngine;
using System.Collections;

/// <summary>
/// Final scene: plays one narration clip and hides the play-again button. No forward button blink
/// follows.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class playSoundScene37 : MonoBehaviour{
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_2;
	
	public Animator myAnimator;

	public static GameObject PlayAgainMenu;																// public so it can be used in this and other scripts
	
    // Use this for initialization
    void Start(){
		// GameObject.Find returns only active objects, so this must run while ButtonPlayagain is
		// still active. The field is static so other scripts can show the button later.
		PlayAgainMenu = GameObject.Find("ButtonPlayagain");												//Get the Play agian menu
		PlayAgainMenu.SetActive(false);																	//Hide it in the beginning
		
		GetComponent<AudioSource>().loop = false;
		StartCoroutine(playEngineSound());
	}
	
	IEnumerator playEngineSound() {	
		if(UIManagerScript.languageFlag == "norwegian"){		
			audio.clip = NorwegianSceneXx_1;
		}else{ if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = NorthsamiSceneXx_1;
		}else{ if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = LulesamiSceneXx_1;
		}else{ if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = SouthsamiSceneXx_1;
		}}}}	
		
			audio.Play();
			yield return null;
			StopCoroutine(playEngineSound());
	}
	
}
