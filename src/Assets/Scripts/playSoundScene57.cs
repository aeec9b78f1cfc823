/*
 * Plays a scene's two voice segments, one after the other, in the language held in
 * UIManagerScript.languageFlag, using this object's AudioSource. Start turns off looping and
 * launches the coroutine. The coroutine picks the first clip and starts the camera and six
 * character animations together, then waits out the clip. It then plays the second clip with the
 * second camera animation. After that clip's wait, the go-back button animator plays its blinking
 * state. The string fields are the Animator state names passed to Play.
 */
using UnityEngine;
using System.Collections;

[RequireComponent (typeof(AudioSource))]
public class playSoundScene57 : MonoBehaviour {
 
	//voice segments for scene X
	public AudioClip NorwegianSceneXx_1;
	public AudioClip NorwegianSceneXx_2;
	public AudioClip NorthsamiSceneXx_1;
	public AudioClip NorthsamiSceneXx_2;
	public AudioClip LulesamiSceneXx_1;
	public AudioClip LulesamiSceneXx_2;
	public AudioClip SouthsamiSceneXx_1; 
	public AudioClip SouthsamiSceneXx_2;
	
	//animate go back button
	public Animator myAnimator;

	//animate camera
	public Animator myCamAnimator;
	public string CamAnimation1; 
	public string CamAnimation2; 
	
	//animate father
	public Animator fatherAnimator;
	public string FatherAnimation1; 

	//animate risten
	public Animator ristenAnimator;
	public string RistenAnimation1; 
	
	//animate ailu
	public Animator ailuAnimator;
	public string AiluAnimation1; 
	
	//animate jorgen
	public Animator jorgenAnimator;
	public string JorgenAnimation1; 
	
	//animate mother
	public Animator motherAnimator;
	public string MotherAnimation1; 
	
	//animate naste
	public Animator nasteAnimator;
	public string NasteAnimation1; 

	void Start (){

		//don't loop audio
		GetComponent<AudioSource> ().loop = false;		
		
		// Looping is switched off first because each wait below is timed to the clip's length, and
		// a looping clip would keep playing past it.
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
		myCamAnimator.Play (CamAnimation1);
		fatherAnimator.Play (FatherAnimation1);
		motherAnimator.Play (MotherAnimation1);
		ristenAnimator.Play (RistenAnimation1);
		ailuAnimator.Play (AiluAnimation1);
		jorgenAnimator.Play (JorgenAnimation1);
		nasteAnimator.Play (NasteAnimation1);

		// Waiting the clip's full length keeps the second segment from cutting off the first: with
		// a 6.5 s first clip, the second one starts about 6.5 s later.
		yield return new WaitForSeconds (audio.clip.length);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			//play sound 2
			audio.clip = NorwegianSceneXx_2; 
		
		} else if(UIManagerScript.languageFlag == "northsami") {

			audio.clip = NorthsamiSceneXx_2; 
		
		} else if(UIManagerScript.languageFlag == "lulesami") {

			audio.clip = LulesamiSceneXx_2; 

		} else if(UIManagerScript.languageFlag == "southsami") {

			audio.clip = SouthsamiSceneXx_2; 
		 }

		audio.Play ();
		myCamAnimator.Play (CamAnimation2);

		yield return new WaitForSeconds (audio.clip.length);

		//turn on go back button
		myAnimator.Play ("buttonForwardBlinkAnimation");
	}
}
