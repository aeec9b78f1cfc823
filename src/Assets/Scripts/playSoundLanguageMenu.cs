/*
 * On start, plays the title clip in the stored language, waits the clip's length, then starts the
 * blinking forward-button animation. The time scale is reset first so the wait runs in real time.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundLanguageMenu : MonoBehaviour 
{
	
	public AudioClip titleNorwegian;
	public AudioClip titleNorthsami;
	public AudioClip titleLulesami;
	public AudioClip titleSouthsami;
	public Animator myAnimator;

	void Start () 
	{
		// WaitForSeconds counts scaled time, so a zero scale left by an earlier scene would stall
		// the coroutine.
		Time.timeScale = 1;
		GetComponent<AudioSource>().loop = false;
		StartCoroutine(playEngineSound());
	}
	
	IEnumerator playEngineSound()
	{
		// If no language matches, the source keeps its current clip, and the wait below uses that
		// clip's length.
		if(UIManagerScript.languageFlag == "norwegian"){audio.clip = titleNorwegian;}
    	else if(UIManagerScript.languageFlag == "northsami"){audio.clip = titleNorthsami;}
    	else if(UIManagerScript.languageFlag == "lulesami"){audio.clip = titleLulesami;}
    	else if(UIManagerScript.languageFlag == "southsami"){audio.clip = titleSouthsami;}
    	audio.Play();
    	yield return new WaitForSeconds(audio.clip.length);

 		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
