/*
 * Narrates the scene in two parts in the language from UIManagerScript.languageFlag, keeping the
 * box collider on the RistenFrontRig object off until the second part starts. The first part runs
 * RistenAnimation1 and JorgenAnimation1 together. After the clip plus one second, the second clip
 * plays and the collider is switched back on. No forward-button animation is played here.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundScene42 : MonoBehaviour{
	
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_1;
	public AudioClip SouthsamiSceneXx_2;
	
	public Animator myAnimator;
	public Animator ristenAnimator;
	public string RistenAnimation1;					//Risten is running away
	public Animator jorgenAnimator;
	public string JorgenAnimation1;					//Jorgen is running to Risten
	
    // Use this for initialization
    void Start(){
		// The collider is disabled before the coroutine starts, so it stays off for the whole
		// first clip and the one-second gap.
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = false;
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
			// With a 3 s first clip, the second part and the collider's return begin 4 s after the
			// narration starts.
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
			GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = true;
			yield return null;
	}
}
