using UnityEngine;
using System.Collections;

public class scene20EndGame : MonoBehaviour {

	public static int obstaclesToJumpOverScene20 = 8; 	//set amount of obstacles to pass for win

	public string MyTriggerFinish;

	//////misc

	public void endGame (){

		GameObject.Find ("sledJorgen").GetComponent<jorgensledOnKeys>().enabled = false; 
		GameObject.Find ("sledJorgen").GetComponent<PolygonCollider2D>().enabled = false; 

		GameObject.Find ("sledRisten").GetComponent<ristensledOnKeys>().enabled = false; 
		GameObject.Find ("sledRisten").GetComponent<PolygonCollider2D>().enabled = false; 

		GameObject.Find ("Scripts").GetComponent<scene37Generate>().CancelInvoke(); //stop generating obstacles

		//show Forward button at the end
		GameObject.Find ("ButtonForward").GetComponent<Animator>().Play ("buttonForwardBlinkAnimation");

		//loop off at the end
		GameObject.Find ("Music").GetComponent<AudioSource>().loop = false;
		
	}


	//////end scene when risten wins
	public void endGameRistenWon(){ 

		StartCoroutine (playEndWinSoundScene20());

		//sound 4
		AudioSource sound01 = GameObject.Find ("SoundEvents").GetComponent<AudioSource>();
		sound01.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3;
		sound01.Play ();

		//sound 3
		AudioSource sound02 = GameObject.Find ("Music").GetComponent<AudioSource>();
		sound02.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent5;
		sound02.Play ();

		StartCoroutine(RistenToFinishline ());
		StartCoroutine(JorgenPassiveToFinishline ());
		endGame(); //end anim
	}
	//////end scene when risten loose
	public void endGameRistenLost(){ 

		StartCoroutine (playEndLooseSoundScene20());

		StartCoroutine(RistenToFinishline ());
		StartCoroutine(JorgenPassiveToFinishline ());
		endGame(); //end anim
	}
	//////end scene when jorgen wins
	public void endGameJorgenWon(){ 

		StartCoroutine (playEndWinSoundScene20());

		//sound 4
		AudioSource sound01 = GameObject.Find ("SoundEvents").GetComponent<AudioSource>();
		sound01.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent4;
		sound01.Play ();

		//sound 3
		AudioSource sound02 = GameObject.Find ("Music").GetComponent<AudioSource>();
		sound02.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent5;
		sound02.Play ();

		StartCoroutine(JorgenToFinishline ());
		StartCoroutine(RistenPassiveToFinishline ());
		endGame(); //end anim
	}
	//////end scene when jorgen loose
	public void endGameJorgenLost(){ 

		StartCoroutine (playEndLooseSoundScene20());
		
		StartCoroutine(JorgenToFinishline ());
		StartCoroutine(RistenPassiveToFinishline ());
		endGame(); //end anim
	}

	IEnumerator RistenToFinishline(){
	
		Vector3 currentPossition = GameObject.Find ("containerRisten").transform.position;
		Vector3 targetPossition = new Vector3 (9.0f,-7.0f,-75.0f); 
		
		float elapsedTime = 0;
		float time = 1; //time to move
		while (elapsedTime < time) {
			
			// Lerp from originPos to targetPos
			GameObject.Find ("containerRisten").transform.position = Vector3.Lerp(currentPossition, targetPossition, (elapsedTime/time)); 
			// Update our elapsedTime
			elapsedTime += Time.deltaTime;
			// Wait until next frame before continuing while loop
			yield return new WaitForEndOfFrame(); 
			
		}
	}
	IEnumerator JorgenToFinishline(){
		
		Vector3 currentPossition = GameObject.Find ("containerJorgen").transform.position;
		Vector3 targetPossition = new Vector3 (9.0f,-7.0f,-75.0f); 
		
		float elapsedTime = 0;
		float time = 1; //time to move
		while (elapsedTime < time) {
			
			// Lerp from originPos to targetPos
			GameObject.Find ("containerJorgen").transform.position = Vector3.Lerp(currentPossition, targetPossition, (elapsedTime/time)); 
			// Update our elapsedTime
			elapsedTime += Time.deltaTime;
			// Wait until next frame before continuing while loop
			yield return new WaitForEndOfFrame(); 
			
		}
	}

	IEnumerator RistenPassiveToFinishline(){		

		Vector3 currentPossition = GameObject.Find ("containerRisten").transform.position;
		Vector3 targetPossition = new Vector3 (13.0f,-4.0f,-75.0f);
		
		float elapsedTime = 0;
		float time = 2; //time to move
		while (elapsedTime < time) {
			
			// Lerp from originPos to targetPos
			GameObject.Find ("containerRisten").transform.position = Vector3.Lerp(currentPossition, targetPossition, (elapsedTime/time)); 
			// Update our elapsedTime
			elapsedTime += Time.deltaTime;
			// Wait until next frame before continuing while loop
			yield return new WaitForEndOfFrame(); 
			
		}
		playSoundScene20.PlayAgainMenu.SetActive (true); //turn on Play Again Menu
	}
	IEnumerator JorgenPassiveToFinishline(){

		Vector3 currentPossition = GameObject.Find ("containerJorgen").transform.position;
		Vector3 targetPossition = new Vector3 (13.0f,-4.0f,-75.0f);
		
		float elapsedTime = 0;
		float time = 2; //time to move
		while (elapsedTime < time) {
			
			// Lerp from originPos to targetPos
			GameObject.Find ("containerJorgen").transform.position = Vector3.Lerp(currentPossition, targetPossition, (elapsedTime/time)); 
			// Update our elapsedTime
			elapsedTime += Time.deltaTime;
			// Wait until next frame before continuing while loop
			yield return new WaitForEndOfFrame(); 
			
		}
		playSoundScene20.PlayAgainMenu.SetActive (true); //turn on Play Again Menu
	}


	//audio for sledGame
	IEnumerator playEndWinSoundScene20(){
		
		AudioSource audioSource = GameObject.Find ("Voice").GetComponent<AudioSource> ();

		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_4;  //play voice Congratulations
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_4;  //play voice Congratulations
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_4; //play voice Congratulations

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_4;
		}

		audioSource.Play ();  //play voice
		yield return new WaitForSeconds (audioSource.clip.length + 2);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_6;  //play voice Simple as that!
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_6;  //play voice Simple as that!
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_6; //play voice Simple as that!

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_6;
		}
		audioSource.Play ();
		yield return null;
	}
	//audio for sledGame
	IEnumerator playEndLooseSoundScene20(){
		
		AudioSource audioSource = GameObject.Find ("Voice").GetComponent<AudioSource> ();

		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_5;  //play voice Not this time
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_5;  //play voice Not this time
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_5; //play voice Not this time

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_5;
		}
				
		audioSource.Play ();  //play voice
		yield return new WaitForSeconds (audioSource.clip.length + 2);
		
		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_6;  //play voice Simple as that!
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_6;  //play voice Simple as that!
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_6; //play voice Simple as that!

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_6;
		}

		audioSource.Play ();
		yield return null;			
	}
}
