/*
 * Sets up the sled race once a character is picked. ChooseCharacter stores the choice in the
 * static character field, turns off the other sled's key-control script and collider, draws the
 * chosen sled on top, and places both containers with the chosen one at double scale. It then sets
 * Time.timeScale to 1, hides the chooseCharacter menu and starts a coroutine that plays two voice
 * lines one after the other, picked by UIManagerScript.languageFlag.
 */
using UnityEngine;
using System.Collections;

public class scene20StartGame : MonoBehaviour {
	
	/// <summary>
	/// Written and applied in the same branch of ChooseCharacter; nothing in this class reads them
	/// later.
	/// </summary>
	private Vector3 positionJorgen;
	private Vector3 rotationJorgen;
	private Vector3 scaleJorgen;

	private Vector3 positionRisten;
	private Vector3 rotationRisten;
	private Vector3 scaleRisten;

	/// <summary>
	/// Static, so other scripts can read the choice; it stays null until ChooseCharacter receives
	/// "Jorgen" or "Risten".
	/// </summary>
	public static string character; 




	//////start scene when character chosen
	public void ChooseCharacter(string characterChosen){

		// Exact, case-sensitive match; any other string leaves both sleds active and the menu
		// shown, yet the voice coroutine still starts.
		if (characterChosen == "Jorgen") {

			character = "Jorgen"; //set character for details in script

			GameObject.Find ("sledRisten").GetComponent<ristensledOnKeys>().enabled = false; 
			GameObject.Find ("sledRisten").GetComponent<PolygonCollider2D>().enabled = false;

			// Sled at 10 over its head at 9; the Risten branch instead puts the head at 11, above
			// the sled.
			GameObject.Find ("sledJorgen").GetComponent<SpriteRenderer> ().sortingOrder = 10; 
			GameObject.Find ("jurgen_head_sled").GetComponent<SpriteRenderer> ().sortingOrder = 9; 
	
			// Chosen sled: (-12, 2, -76) at scale 2; other: (-7, 4, -75) at scale 1; both tilted 6
			// degrees about z. The Risten branch swaps these roles.
			positionJorgen = new Vector3(-12.0f, 2.0f, -76.0f); 
			GameObject.Find ("containerJorgen").transform.position = positionJorgen;
			rotationJorgen = new Vector3(0.0f, 0.0f, 6.0f); 
			GameObject.Find ("containerJorgen").transform.eulerAngles = rotationJorgen;
			scaleJorgen = new Vector3(2.0f, 2.0f, 1.0f); 
			GameObject.Find ("containerJorgen").transform.localScale = scaleJorgen;
			
			positionRisten = new Vector3(-7.0f, 4.0f, -75.0f); 
			GameObject.Find ("containerRisten").transform.position = positionRisten;
			rotationRisten = new Vector3(0.0f, 0.0f, 6.0f); 
			GameObject.Find ("containerRisten").transform.eulerAngles = rotationRisten;
			scaleRisten = new Vector3(1.0f, 1.0f, 1.0f); 
			GameObject.Find ("containerRisten").transform.localScale = scaleRisten;

			Time.timeScale = 1;
			// GameObject.Find only returns active objects, so after this the menu can no longer be
			// found by name.
			GameObject.Find ("chooseCharacter").SetActive (false); //turn off chooseCharacter Menu

		} else if(characterChosen == "Risten"){

			character = "Risten"; //set character for details in script
			
			GameObject.Find ("sledJorgen").GetComponent<jorgensledOnKeys>().enabled = false; 
			GameObject.Find ("sledJorgen").GetComponent<PolygonCollider2D>().enabled = false;

			GameObject.Find ("sledRisten").GetComponent<SpriteRenderer> ().sortingOrder = 10; 
			GameObject.Find ("risten_head_sled").GetComponent<SpriteRenderer> ().sortingOrder = 11; 
			
			positionRisten = new Vector3(-12.0f, 2.0f, -76.0f); 
			GameObject.Find ("containerRisten").transform.position = positionRisten;
			rotationRisten = new Vector3(0.0f, 0.0f, 6.0f); 
			GameObject.Find ("containerRisten").transform.eulerAngles = rotationRisten;
			scaleRisten = new Vector3(2.0f, 2.0f, 1.0f); 
			GameObject.Find ("containerRisten").transform.localScale = scaleRisten;
			
			positionJorgen = new Vector3(-7.0f, 4.0f, -75.0f); 
			GameObject.Find ("containerJorgen").transform.position = positionJorgen;
			rotationJorgen = new Vector3(0.0f, 0.0f, 6.0f); 
			GameObject.Find ("containerJorgen").transform.eulerAngles = rotationJorgen;
			scaleJorgen = new Vector3(1.0f, 1.0f, 1.0f); 
			GameObject.Find ("containerJorgen").transform.localScale = scaleJorgen;

			Time.timeScale = 1;
			GameObject.Find ("chooseCharacter").SetActive (false); //turn off chooseCharacter Menu
		}
		StartCoroutine (playEngineSoundScene20Start()); //tell age and description at start
	}
	

	//audio for sledGame
	IEnumerator playEngineSoundScene20Start(){
		
		AudioSource audioSource = GameObject.Find ("Voice").GetComponent<AudioSource> ();

		// If no language matches, the clip already on the Voice source is played and waited on.
		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_2;  //play voice Age Description
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_2;  //play voice Age Description 
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_2; //play voice Age Description

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_2;
		}

		audioSource.Play ();  //play voice
		// Waiting the first clip's length keeps the second line from cutting it off on the shared
		// source.
		yield return new WaitForSeconds (audioSource.clip.length);

		if(UIManagerScript.languageFlag == "norwegian") {
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorwegianSceneXx_3;  //play voice Sled Description
			
		} else if(UIManagerScript.languageFlag == "northsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().NorthsamiSceneXx_3;  //play voice Sled Description
			
		} else if(UIManagerScript.languageFlag == "lulesami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().LulesamiSceneXx_3; //play voice Sled Description

		} else if(UIManagerScript.languageFlag == "southsami") {
			
			audioSource.clip = GameObject.Find ("Voice").GetComponent<playSoundScene20>().SouthsamiSceneXx_3;
		}

		audioSource.Play ();
		// The second clip keeps playing after the coroutine ends here.
		yield return null;			
	}	
}
