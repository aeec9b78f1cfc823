using UnityEngine;
using System.Collections;

[RequireComponent (typeof (AudioSource))]

public class playSoundScene07_3 : MonoBehaviour {
	
	//initializing sources
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_1;
	
	public Animator myAnimator;
	
	public Animator fatherAnimator;
	public string FatherAnimation1;
	
	public Animator myCamAnimator;
	public string myCamAnimation1;
	
	void  Start () {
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
		fatherAnimator.Play(FatherAnimation1);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		//finish
		
		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
