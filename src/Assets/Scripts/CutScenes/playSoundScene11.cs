using UnityEngine;
using System.Collections;

// Controls the logic of the tutorial scene. ( Logikken i opplasringscutscenen. )
[RequireComponent(typeof(AudioSource))]
public class playSoundScene11 : MonoBehaviour {

	
	public AudioClip NorwegianSceneXx_1,
				 NorwegianSceneXx_2,
				 NorwegianSceneXx_3,
				 NorwegianSceneXx_4,
				 NorwegianSceneXx_5,
				 
				 NorthsamiSceneXx_1,
				 NorthsamiSceneXx_2,
				 NorthsamiSceneXx_3,
				 NorthsamiSceneXx_4,
				 NorthsamiSceneXx_5,

				 LulesamiSceneXx_1,
				 LulesamiSceneXx_2,
				 LulesamiSceneXx_3,
				 LulesamiSceneXx_4,
				 LulesamiSceneXx_5,

				 SouthsamiSceneXx_1,
				 SouthsamiSceneXx_2,
				 SouthsamiSceneXx_3,
				 SouthsamiSceneXx_4,
				 SouthsamiSceneXx_5;
	 
 
	
	// Animators som skal spilles under denne scene ( Animatorene som skal spilles i denne cutscenen ).
	public Animator myAnimator;
	
	public Animator		fatherAnimator;
	public string   	FatherAnimation1;
	
	public Animator 	motherAnimator;
	public string   	MotherAnimation1,
									MotherAnimation2;
	
	public Animator 	jorgenAnimator;
	public string  		JorgenAnimation1,
									JorgenAnimation2;
	
	public Animator 	ristenAnimator;
	public string  		RistenAnimation1;
	
	public Animator 	ailuAnimator;
	public string   	AiluAnimation1;
	
	public Animator 	nasteAnimator;
	public string   	NasteAnimation1;
	
	public Animator 	myCamAnimator;
	public string   	myCamAnimation1,
									myCamAnimation2,
									myCamAnimation3,
									myCamAnimation4,
									myCamAnimation5;

	
// void Start() start ( void Start() start ).
	void Start() {
		
		GameObject.Find("MotherSideRig").GetComponent<Animator>().SetBool("pekefinger", false);
		// The sounds shouldn't loop ( Soundene skal ikke loope ).
		GetComponent<AudioSource>().loop = false;
	
		// Starts the scene ( Starter opplasringen ). 
		StartCoroutine(playEngineSound());

	}// void Start() end ( void Start() end ).

	
// IEnumerator playEngineSound() start ( IEnumerator playEngineSound() start ).
	IEnumerator playEngineSound() {
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_1; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_1; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_1; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_1; }
		audio.Play();
		
		myCamAnimator.Play(myCamAnimation1);

		ristenAnimator.Play(RistenAnimation1);
		jorgenAnimator.Play(JorgenAnimation1);
		ailuAnimator.Play(AiluAnimation1);
		nasteAnimator.Play(NasteAnimation1);
		motherAnimator.Play(MotherAnimation1);
		fatherAnimator.Play(FatherAnimation1);	
		yield return new WaitForSeconds(audio.clip.length+1.0f);
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_2; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_2; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_2; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_2; }
		audio.Play();
		
		myCamAnimator.Play(myCamAnimation2);
		
		GameObject.Find("MotherSideRig").GetComponent<Animator>().SetBool("pekefinger", true);
		yield return new WaitForSeconds(audio.clip.length+1.0f);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_3; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_3; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_3; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_3; }
		audio.Play();
		myCamAnimator.Play(myCamAnimation3);
		yield return new WaitForSeconds(audio.clip.length+1.0f);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_4; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_4; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_4; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_4; }
		audio.Play();
		myCamAnimator.Play(myCamAnimation4);
		yield return new WaitForSeconds(audio.clip.length+1.0f);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audio.clip = NorwegianSceneXx_5; }
		else if(UIManagerScript.languageFlag == "northsami") {
			audio.clip = NorthsamiSceneXx_5; }
		else if(UIManagerScript.languageFlag == "lulesami") {
			audio.clip = LulesamiSceneXx_5; }
		else if(UIManagerScript.languageFlag == "southsami") {
			audio.clip = SouthsamiSceneXx_5; }
		audio.Play();
		myCamAnimator.Play(myCamAnimation5);
		jorgenAnimator.Play(JorgenAnimation2);
		yield return new WaitForSeconds(audio.clip.length );
		
		// Enables the user to move beyond this scene by lighting up the button ( Lar bruker flytte videre forbi denne scenen med et antent I/A-knapp). 
		myAnimator.Play("buttonForwardBlinkAnimation");

	}// IEnumerator playEngineSound() end ( IEnumerator playEngineSound() end ).



}// public class playSoundScene11 : MonoBehaviour end ( public class playSoundScene11 : MonoBehaviour end ).
