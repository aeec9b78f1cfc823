/*
 * Plays one voice segment in the chosen language and then a voiceless sound effect, each with its
 * own northern-light animation, and then loads scene59. The coroutine that Start launches waits
 * each clip's full length before the next step, so scene59 loads only after both clips have run.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof(AudioSource))]
public class playSoundScene58 : MonoBehaviour {

	//voice segments for scene X
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_1; 

	public AudioClip SoundSFXSceneXx_1;

	//animate go back button
	public Animator myAnimator;

	//animate northern light
	public Animator northernlightAnimator;
	public string NorthernlightAnimation1;
	public string NorthernlightAnimation2;
	
	void Start (){
		
		//don't loop audio
		GetComponent<AudioSource> ().loop = false;		
		
		StartCoroutine (playEngineSound());
	}
	
	IEnumerator playEngineSound(){
		
		if(UIManagerScript.languageFlag == "norwegian") {
			//play sound 1
			audio.clip = NorwegianSceneXx_1; 
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audio.clip = NorthsamiSceneXx_1; 
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audio.clip = LulesamiSceneXx_1; 
			
		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audio.clip = SouthsamiSceneXx_1; 
		}
		
		audio.Play ();
		northernlightAnimator.Play (NorthernlightAnimation1);

		// The effect clip replaces the voice clip on the same AudioSource, so this wait is needed
		// to let the voice finish first.
		yield return new WaitForSeconds (audio.clip.length);

		//play sound 2, no voices
		audio.clip = SoundSFXSceneXx_1; 
		audio.Play ();
		northernlightAnimator.Play (NorthernlightAnimation2);
		
		yield return new WaitForSeconds (audio.clip.length);
		
		//goto scene59-credits
		Application.LoadLevel ("scene59");
	}
}
