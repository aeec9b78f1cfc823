using UnityEngine;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class playSoundScene09 : MonoBehaviour {
	
	//initializing sources
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorwegianSceneXx_3;
	public AudioClip NorwegianSceneXx_4;
	public AudioClip NorwegianSceneXx_5;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip NorthsamiSceneXx_3;
	public AudioClip NorthsamiSceneXx_4;
	public AudioClip NorthsamiSceneXx_5;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip LulesamiSceneXx_3;
	public AudioClip LulesamiSceneXx_4;
	public AudioClip LulesamiSceneXx_5;
	public AudioClip SouthsamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_3;
	public AudioClip SouthsamiSceneXx_4;
	public AudioClip SouthsamiSceneXx_5;
	
	public Animator myAnimator;
	
	public Animator myCamAnimator;
	public string myCamAnimation1;
	public string myCamAnimation2;
	
	public Animator myDiscAnimator;
	public string myDiscAnimation1;
	public string myDiscAnimation2;
	public string myDiscAnimation3;
	public string myDiscAnimation4;
	
	//set once this scene's narration and animations have finished
	public static bool scene09AnimationFinish;
	
	void  Start () {
		scene09AnimationFinish = false;
		//make sure the auido does not over lap with other sounds
		GetComponent<AudioSource>().loop = false;
		StartCoroutine (playEngineSound ());//playing audio and animation
	}
	
	IEnumerator playEngineSound () {
		//setting audio clip
		if (UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_1;
		} else if (UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_1;
		} else if (UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_1;
		} else if (UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_1;
		}
		//play the audio clip
		audio.Play ();
		//play animation
		myCamAnimator.Play(myCamAnimation1);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		
		if (UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_2;
		} else if (UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_2;
		} else if (UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_2;
		} else if (UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_2;
		}
		audio.Play ();
		//play animation
		myDiscAnimator.Play(myDiscAnimation1);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		
		if (UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_3;
		} else if (UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_3;
		} else if (UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_3;
		} else if (UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_3;
		}
		audio.Play ();
		//play animation
		myCamAnimator.Play(myCamAnimation2);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		
		if (UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_4;
		} else if (UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_4;
		} else if (UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_4;
		} else if (UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_4;
		}
		audio.Play ();
		//play animation
		myDiscAnimator.Play(myDiscAnimation3);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		
		if (UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_5;
		} else if (UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_5;
		} else if (UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_5;
		} else if (UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_5;
		}
		audio.Play ();
		//play animation
		myDiscAnimator.Play(myDiscAnimation4);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		//finish
		scene09AnimationFinish = true;
		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
