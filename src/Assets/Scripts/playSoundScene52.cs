/*
 * Runs two stages, each lasting as long as its clip. The first stage plays a language-selected
 * narration clip with ristenAnimator's first state. The second plays ristenAnimator's second state
 * and a sound effect from the SoundEvents object, and speeds up the NordlysSystem particles. After
 * both stages the forward button blinks, so the blink comes after the narration length plus the
 * effect length.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]

public class playSoundScene52: MonoBehaviour {
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_1;

	public Animator myAnimator; 

	public Animator ristenAnimator;
	public string RistenAnimation1;
	public string RistenAnimation2;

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

		ristenAnimator.Play(RistenAnimation1);
		
		yield return new WaitForSeconds (audio.clip.length);

		ristenAnimator.Play(RistenAnimation2);

		// The effect plays on the SoundEvents object's own AudioSource, leaving this component's
		// source and clip untouched.
		AudioSource newAudio=GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		
		newAudio.clip=GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		newAudio.Play();

		// A playback speed of 12 runs the particle simulation twelve times faster than normal, and
		// a gravity modifier of 0.1 applies a tenth of the scene's gravity to the particles.
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed=12;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier=0.1f;
		
		yield return new WaitForSeconds (newAudio.clip.length);

		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
