/*
 * Starts one narration clip chosen by UIManagerScript.languageFlag together with seven animator
 * states: father, three characters and their three toplevel animators. It also resets three static
 * saved flags when the component starts. The coroutine ends one frame later; it neither waits for
 * the clip nor plays the forward button's blink, so nothing in this class makes the button blink.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]

public class playSoundScene53: MonoBehaviour {
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_1;

	public Animator myAnimator; 

	public Animator fatherAnimator;
	public string FatherAnimation1;
	public Animator ristenAnimator;
	public string RistenAnimation1;
	public Animator ailuAnimator;
	public string AiluAnimation1;
	public Animator jorgenAnimator;
	public string JorgenAnimation1;
	public Animator ristenToplevelAnimator;
	public string RistenToplevelAnimation1;
	public Animator ailuToplevelAnimator;
	public string AiluToplevelAnimation1;
	public Animator jorgenToplevelAnimator;
	public string JorgenToplevelAnimation1;

	/// <summary>
	/// Static, so each flag is shared by the class rather than held per instance and outlives scene
	/// loads; Start clears all three.
	/// </summary>
	public static bool ristenSaved;
	public static bool ailuSaved;
	public static bool jorgenSaved;

	private void Start () {
		ristenSaved=false;
		ailuSaved=false;
		jorgenSaved=false;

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
		
		fatherAnimator.Play(FatherAnimation1);
		ristenAnimator.Play(RistenAnimation1);
		ailuAnimator.Play(AiluAnimation1);
		jorgenAnimator.Play(JorgenAnimation1);
		ristenToplevelAnimator.Play(RistenToplevelAnimation1);
		ailuToplevelAnimator.Play(AiluToplevelAnimation1);
		jorgenToplevelAnimator.Play(JorgenToplevelAnimation1);

		// Yielding null is the only yield, so the coroutine finishes on the next frame while the
		// sound and animations keep running.
		yield return null;
	}
}
