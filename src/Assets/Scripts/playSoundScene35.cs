/*
 * Plays one narration clip in the language from UIManagerScript.languageFlag while two character
 * animators start their animations, then sets the forward button blinking after the clip's length.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundScene35 : MonoBehaviour{
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_1;
	
	public Animator myAnimator;
	
	public Animator ristenAnimator;
	public string RistenAnimation1;					
	public Animator jorgenAnimator;
	public string JorgenAnimation1;					
	
    // Use this for initialization
    void Start(){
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
			ristenAnimator.Play(RistenAnimation1);
			jorgenAnimator.Play(JorgenAnimation1);
			// A clip of, say, 6.2 s makes the button start blinking 6.2 s after the narration
			// begins, independent of the animations.
			yield return new WaitForSeconds(audio.clip.length);
			myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
