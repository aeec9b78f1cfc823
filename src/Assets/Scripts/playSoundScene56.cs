/*
 * Plays a four-part narration in the chosen language, moving the camera and six characters, then
 * makes the forward button blink. The coroutine plays parts 1, 2, 3 and then 5 from the clip set
 * that matches UIManagerScript.languageFlag. Each part starts its audio together with new camera
 * and character states or triggers. The first three waits add one second of silence after the
 * clip, and the blink plays only when the last clip ends.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]

public class playSoundScene56: MonoBehaviour {
	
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
	public string CamAnimation1;
	public string CamAnimation2;
	public string CamAnimation3;
	public string CamAnimation4;
	public string CamAnimation5;
	public Animator fatherAnimator;
	public string FatherAnimation1;
	public string FatherAnimation2;
	public Animator ristenAnimator;
	public string RistenAnimation1;
	public string RistenAnimation2;
	public Animator ailuAnimator;
	public string AiluAnimation1;
	public string AiluAnimation2;
	public Animator jorgenAnimator;
	public string JorgenAnimation1;
	public string JorgenAnimation2;
	public Animator motherAnimator;
	public string MotherAnimation1;
	public string MotherAnimation2;
	public Animator nasteAnimator;
	public string NasteAnimation1;

	private void Start () {
		GetComponent<AudioSource>().loop = false;
		
		StartCoroutine(playEngineSound());
	}

	IEnumerator playEngineSound () {
		
		if(UIManagerScript.languageFlag=="norwegian") {
			audio.clip=NorwegianSceneXx_1;
		} else if (UIManagerScript.languageFlag=="northsami") {
			audio.clip=NorthsamiSceneXx_1;
		} else if (UIManagerScript.languageFlag=="lulesami") {
			audio.clip=LulesamiSceneXx_1;
		} else if (UIManagerScript.languageFlag=="southsami") {
			audio.clip=SouthsamiSceneXx_1;
		}
		
		audio.Play ();

		// All seven animators start in the same frame as part 1's audio.
		myCamAnimator.Play(CamAnimation1);
		fatherAnimator.Play(FatherAnimation1);
		motherAnimator.Play(MotherAnimation1);
		ristenAnimator.Play(RistenAnimation1);
		ailuAnimator.Play(AiluAnimation1);
		jorgenAnimator.Play(JorgenAnimation2);
		nasteAnimator.Play(NasteAnimation1);

		// The extra second leaves a pause between parts: with clips of 5, 6, 4 and 3 seconds, the
		// button blinks after 5+1+6+1+4+1+3 = 21 seconds.
		yield return new WaitForSeconds (audio.clip.length+1);

		if(UIManagerScript.languageFlag=="norwegian") {
			audio.clip=NorwegianSceneXx_2;
		} else if (UIManagerScript.languageFlag=="northsami") {
			audio.clip=NorthsamiSceneXx_2;
		} else if (UIManagerScript.languageFlag=="lulesami") {
			audio.clip=LulesamiSceneXx_2;
		} else if (UIManagerScript.languageFlag=="southsami") {
			audio.clip=SouthsamiSceneXx_2;
		}

		audio.Play ();

		myCamAnimator.Play(CamAnimation2);
		ristenAnimator.Play(RistenAnimation2);
		// SetTrigger sets the jorgenTrigger parameter on jorgenAnimator's controller; the
		// controller's transitions, not this script, decide which state follows.
		jorgenAnimator.SetTrigger("jorgenTrigger");

		yield return new WaitForSeconds (audio.clip.length+1);

		if(UIManagerScript.languageFlag=="norwegian") {
			audio.clip=NorwegianSceneXx_3;
		} else if (UIManagerScript.languageFlag=="northsami") {
			audio.clip=NorthsamiSceneXx_3;
		} else if (UIManagerScript.languageFlag=="lulesami") {
			audio.clip=LulesamiSceneXx_3;
		} else if (UIManagerScript.languageFlag=="southsami") {
			audio.clip=SouthsamiSceneXx_3;
		}

		audio.Play ();
		
		myCamAnimator.Play(CamAnimation3);
		
		// Father and mother are moved on by triggers rather than by named states, so their next
		// states come from their controllers' transitions.
		fatherAnimator.SetTrigger("fatherTrigger");
		motherAnimator.SetTrigger("motherTrigger");

		yield return new WaitForSeconds (audio.clip.length+1);

		// This stage plays the fifth clip of the language set right after the third.
		if(UIManagerScript.languageFlag=="norwegian") {
			audio.clip=NorwegianSceneXx_5;
		} else if (UIManagerScript.languageFlag=="northsami") {
			audio.clip=NorthsamiSceneXx_5;
		} else if (UIManagerScript.languageFlag=="lulesami") {
			audio.clip=LulesamiSceneXx_5;
		} else if (UIManagerScript.languageFlag=="southsami") {
			audio.clip=SouthsamiSceneXx_5;
		}

		audio.Play ();

		myCamAnimator.Play(CamAnimation5);
		// For the closing part, ristenAnimator goes back to its first state and ailuAnimator
		// switches to its second one.
		ristenAnimator.Play(RistenAnimation1);
		ailuAnimator.Play(AiluAnimation2);
		
		// No extra second is added here, so the blink follows the last clip directly.
		yield return new WaitForSeconds (audio.clip.length);

		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
