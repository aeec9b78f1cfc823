/*
 * Narrates the scene in two parts in the language held in the static UIManagerScript.languageFlag,
 * starting one animation on ailuAnimator with each part, then sets the forward button blinking.
 * Start launches the playEngineSound coroutine, which paces everything by waiting out each clip's
 * length.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundScene26 : MonoBehaviour{
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_2;
	
	public Animator myAnimator;
	public Animator ailuAnimator;
	public string AiluAnimation1;
	public string AiluAnimation2;
	
    // Use this for initialization
    void Start(){
		// WaitForSeconds counts scaled time, so the waits below only match the clip lengths at a
		// time scale of 1.
		Time.timeScale = 1;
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
			ailuAnimator.Play(AiluAnimation1);
			// The added second leaves a pause between the parts: a 4.5 s first clip means a 5.5 s
			// wait before the second clip is picked and played.
			yield return new WaitForSeconds(audio.clip.length+1);
			
			if(UIManagerScript.languageFlag == "norwegian"){		
				audio.clip = NorwegianSceneXx_2;
			}else{ if(UIManagerScript.languageFlag == "northsami"){
				audio.clip = NorthsamiSceneXx_2;
			}else{ if(UIManagerScript.languageFlag == "lulesami"){
				audio.clip = LulesamiSceneXx_2;
			}else{ if(UIManagerScript.languageFlag == "southsami"){
				audio.clip = SouthsamiSceneXx_2;
			}}}}	
		
			audio.Play();
			ailuAnimator.Play(AiluAnimation2);
			yield return new WaitForSeconds(audio.clip.length);
			myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
