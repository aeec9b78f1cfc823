/*
 * Plays a two-part narration in the chosen language, with the camera and seven characters animated
 * to it, then makes the forward button blink. The coroutine chooses part 1 from
 * UIManagerScript.languageFlag and starts it with the camera's first state and every character
 * state, then waits its length. It then chooses part 2 the same way and switches only the camera
 * and mother to their second states. After part 2's length the blink state plays.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]

public class playSoundScene47: MonoBehaviour {
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_2;
	
	public Animator myAnimator; 

	public Animator myCamAnimator;
	public string myCamAnimation1;
	public string myCamAnimation2;
	public Animator ailuAnimator;
	public string AiluAnimation1;
	public Animator ristenAnimator;
	public string RistenAnimation1;
	public Animator jorgenAnimator;
	public string JorgenAnimation1;
	public Animator toplevelAnimator;
	public string ToplevelAnimation1;
	public Animator nasteAnimator;
	public string NasteAnimation1;
	public Animator motherAnimator;
	public string MotherAnimation1;
	public string MotherAnimation2;
	public Animator fatherAnimator;
	public string FatherAnimation1;
	
	private void Start () {
		GetComponent<AudioSource>().loop = false;

		StartCoroutine(playEngineSound());
	}
	
	IEnumerator playEngineSound () {
		
		// The language is checked again before each part, so both parts come from one language set
		// unless the flag changes during part 1.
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

		myCamAnimator.Play(myCamAnimation1);
		
		nasteAnimator.Play(NasteAnimation1);
		ailuAnimator.Play(AiluAnimation1);
		ristenAnimator.Play(RistenAnimation1);
		jorgenAnimator.Play(JorgenAnimation1);
		toplevelAnimator.Play(ToplevelAnimation1);
		
		motherAnimator.Play(MotherAnimation1);
		fatherAnimator.Play(FatherAnimation1);
		
		// Part 2 begins right after part 1's length: with a 10 s and a 7 s clip, the button blinks
		// 17 s after Start.
		yield return new WaitForSeconds (audio.clip.length);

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
		
		// Only the camera and mother get new states here; the other animators keep running from
		// the states given to them in part 1.
		myCamAnimator.Play(myCamAnimation2);
		
		motherAnimator.Play(MotherAnimation2);
		
		yield return new WaitForSeconds (audio.clip.length);

		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
