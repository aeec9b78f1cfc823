/*
 * Narrates the scene in two parts in the language from UIManagerScript.languageFlag, driving two
 * animators alongside. The first part starts myCamAnimation1 on the camera animator and
 * mySceneAnimation1 on the scene animator, and the second starts mySceneAnimation2. The second
 * part follows as soon as the first clip's length has elapsed, with no added gap, and the forward
 * button blinks after the second clip.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundScene28 : MonoBehaviour{
	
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
	
	public Animator mySceneAnimator;
	public string mySceneAnimation1;					
	public string mySceneAnimation2;
	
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
			myCamAnimator.Play(myCamAnimation1);
			mySceneAnimator.Play(mySceneAnimation1);
			// myCamAnimator is not touched again after this point; only the scene animator changes
			// state for the second part.
			yield return new WaitForSeconds(audio.clip.length);
			
			
			// The language flag is read again here, so a change to it during the first clip would
			// pick the second clip in the new language.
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
			mySceneAnimator.Play(mySceneAnimation2);
			yield return new WaitForSeconds(audio.clip.length);
			myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
