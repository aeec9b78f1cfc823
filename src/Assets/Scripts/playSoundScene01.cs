/*
 * Plays two narration clips in the stored language, each starting its own camera animation, then
 * blinks the forward button. The coroutine waits for the first clip plus one second before the
 * second, then waits out the second clip.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class playSoundScene01 : MonoBehaviour 
{
	
	public AudioClip NorwegianScene01_1;
	public AudioClip NorwegianScene01_2;

	public AudioClip NorthsamiScene01_1;
	public AudioClip NorthsamiScene01_2;
	
	public AudioClip LulesamiScene01_1;
	public AudioClip LulesamiScene01_2;
	
	public AudioClip SouthsamiScene01_1;
	public AudioClip SouthsamiScene01_2;

	public Animator myCamAnimator;
	/// <summary>
	/// Animator state names played on myCamAnimator, one for each narration clip.
	/// </summary>
	public string myCamAnimation1;
	public string myCamAnimation2;
	/// <summary>
	/// Animator for the forward button; it must have a "buttonForwardBlinkAnimation" state.
	/// </summary>
	public Animator myAnimator;

	void Start () 
	{
		GetComponent<AudioSource>().loop = false;
		StartCoroutine(playEngineSound());
	}
	
	IEnumerator playEngineSound()
	{
		if(UIManagerScript.languageFlag == "norwegian"){audio.clip = NorwegianScene01_1;}
    	else if(UIManagerScript.languageFlag == "northsami"){audio.clip = NorthsamiScene01_1;}
    	else if(UIManagerScript.languageFlag == "lulesami"){audio.clip = LulesamiScene01_1;}
    	else if(UIManagerScript.languageFlag == "southsami"){audio.clip = SouthsamiScene01_1;}
    	audio.Play();
		myCamAnimator.Play(myCamAnimation1);
    	// The extra second leaves a pause: a 7.5 second clip gives an 8.5 second wait before the
    	// second clip.
    	yield return new WaitForSeconds(audio.clip.length + 1);

 		if(UIManagerScript.languageFlag == "norwegian"){audio.clip = NorwegianScene01_2;}
    	else if(UIManagerScript.languageFlag == "northsami"){audio.clip = NorthsamiScene01_2;}
    	else if(UIManagerScript.languageFlag == "lulesami"){audio.clip = LulesamiScene01_2;}
    	else if(UIManagerScript.languageFlag == "southsami"){audio.clip = SouthsamiScene01_2;}
    	audio.Play();
		myCamAnimator.Play(myCamAnimation2);
    	// The button blinks only after the second clip has had its full length.
    	yield return new WaitForSeconds(audio.clip.length);

 		myAnimator.Play("buttonForwardBlinkAnimation");
	}
}
