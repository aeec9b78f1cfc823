/*
 * Plays a scene's narration as five clips in a row, in the language named by
 * UIManagerScript.languageFlag, and starts camera and character animator states with each clip.
 * Start launches one coroutine. For each step it picks the matching clip, plays it on this
 * object's AudioSource, triggers that step's animator states by name, then waits about the clip's
 * length. Steps two to four wait one extra second. After the last clip, myAnimator switches to its
 * forward-button blink state.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every clip plays through this object's AudioSource, so Unity adds one if the object has none.
/// </summary>
[RequireComponent (typeof (AudioSource))]

public class playSoundScene10 : MonoBehaviour {
	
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
	
	/// <summary>
	/// Gets only the final "buttonForwardBlinkAnimation" state, after all five clips have played.
	/// </summary>
	public Animator myAnimator;
	
	public Animator fatherAnimator;
	public string FatherAnimation1;
	
	public Animator motherAnimator;
	public string MotherAnimation1;
	public string MotherAnimation2;
	
	public Animator jorgenAnimator;
	public string JorgenAnimation1;
	public string JorgenAnimation2;
	public string JorgenAnimation3;
	
	public Animator ristenAnimator;
	public string RistenAnimation1;
	public string RistenAnimation2;
	
	public Animator ailuAnimator;
	public string AiluAnimation1;
	
	public Animator nasteAnimator;
	public string NasteAnimation1;
	
	/// <summary>
	/// The camera gets a new state at every step, from myCamAnimation1 to myCamAnimation5 in order.
	/// </summary>
	public Animator myCamAnimator;
	public string myCamAnimation1;
	public string myCamAnimation2;
	public string myCamAnimation3;
	public string myCamAnimation4;
	public string myCamAnimation5;
	
	void  Start () {
		//make sure the auido does not over lap with other sounds
		GetComponent<AudioSource>().loop = false;
		// Within this class only Start launches the coroutine, so the sequence runs once per
		// Start.
		StartCoroutine (playEngineSound ());//playing audio and animation
	}
	
	/// <summary>
	/// Clips are chosen by exact, case-sensitive string comparison. A flag that matches none of the
	/// four names leaves audio.clip unchanged, so the previous clip, or the one set in the
	/// inspector for step one, plays again.
	/// </summary>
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
		ristenAnimator.Play(RistenAnimation1);
		jorgenAnimator.Play(JorgenAnimation1);
		ailuAnimator.Play(AiluAnimation1);
		nasteAnimator.Play(NasteAnimation1);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length);
		
		// Each step repeats the same four-way selection with its own clip number, so the clip
		// number and the step must stay matched when steps are added or removed.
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
		myCamAnimator.Play(myCamAnimation2);
		jorgenAnimator.Play(JorgenAnimation2);
		ristenAnimator.Play(RistenAnimation2);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length+1);
		
		// Reached one second after clip 2 ends: a 4.5 second clip gives a 5.5 second wait, with a
		// second of silence before clip 3.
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
		myCamAnimator.Play(myCamAnimation3);
		motherAnimator.Play(MotherAnimation1);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length+1);
		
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
		myCamAnimator.Play(myCamAnimation4);
		jorgenAnimator.Play(JorgenAnimation3);
		motherAnimator.Play(MotherAnimation2);
		//time between playing each track and change animation
		yield return new WaitForSeconds (audio.clip.length+1);
		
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
		myCamAnimator.Play(myCamAnimation5);
		// The father animator is used only on this last step. This wait has no added second, so
		// the button blink starts as soon as clip 5 ends.
		fatherAnimator.Play(FatherAnimation1);
		yield return new WaitForSeconds (audio.clip.length);
		//finish
		
		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
