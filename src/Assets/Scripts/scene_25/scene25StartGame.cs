/*
 * Starts the scene-25 snowball fight from the character chooser. It stores the player's pick and
 * keeps that side click-controlled while switching on the other side's robot. It then resumes game
 * time, hides the chooser and plays a voice line in the chosen language.
 */
using UnityEngine;
using System.Collections;

public class scene25StartGame : MonoBehaviour {
	
	/// <summary>
	/// This is static so both health controllers can read it to pick the outcome method. It starts
	/// null and is set only by a valid choice.
	/// </summary>
	public static string character;
	
	///////////////////////////////////////////////
	// Get the character the user chose
	///////////////////////////////////////////////
	public void ChooseCharacter(string characterChosen){
		
		// Choosing Jorgen turns off Risten's click handler and turns on her robot, so the player
		// throws only as Jorgen. Any string other than the two names changes nothing.
		if(characterChosen == "Jorgen"){
		
			character = "Jorgen";
			
			GameObject.Find("RistenCharacter").GetComponent<scene25RistenOnPress>().enabled = false;
			GameObject.Find("RistenCharacter").GetComponent<scene25RistenRobot>().enabled = true;
			GameObject.Find("JorgenCharacter").GetComponent<scene25JorgenRobot>().enabled = false;
		
			// Robot throws, WaitForSeconds and physics all use scaled time, so none of them
			// advance while the scale is 0.
			Time.timeScale = 1;
			// GameObject.Find only returns active objects, so this lookup must run while the
			// chooser is still shown.
			GameObject chooseCharacter = GameObject.Find("chooseCharacter");
			chooseCharacter.SetActive(false);
			
			StartCoroutine(playEngineSoundScene25JorgenStart());
		}
		else if(characterChosen == "Risten"){
		
			character = "Risten";
		
			GameObject.Find("JorgenCharacter").GetComponent<scene25JorgenOnPress>().enabled = false;
			GameObject.Find("RistenCharacter").GetComponent<scene25RistenRobot>().enabled = false;
			GameObject.Find("JorgenCharacter").GetComponent<scene25JorgenRobot>().enabled = true;
		
			Time.timeScale = 1;
			GameObject chooseCharacter = GameObject.Find("chooseCharacter");
			chooseCharacter.SetActive(false);
			
			StartCoroutine(playEngineSoundScene25RistenStart());
		}
	}
	
	
	/// <summary>
	/// Plays voice clip 3 when Risten is chosen; the Jorgen coroutine below plays clip 2. If
	/// languageFlag matches none of the four values, the previous clip replays.
	/// </summary>
	IEnumerator playEngineSoundScene25RistenStart() {
			
		AudioSource audio = GameObject.Find("Voice").GetComponent<AudioSource>();
		
		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_3;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_3;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_3;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_3;
		}
		
		audio.Play();
		
		yield return null;		 
 
	}
	
	IEnumerator playEngineSoundScene25JorgenStart() {
			
		AudioSource audio = GameObject.Find("Voice").GetComponent<AudioSource>();
		
		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_2;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_2;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_2;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_2;
		}
		
		audio.Play();
		
		yield return null;		 
 
	}
	
}
