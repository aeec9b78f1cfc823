/*
 * Ends the scene-37 jumping game once scene37Generate.score reaches obstaclesToJumpOver. It
 * triggers the finish animation on naste and disables its collider, and stops the generator's
 * scheduled calls. It also lets the music end, plays a voice clip in the chosen language and shows
 * the play-again menu.
 */
using UnityEngine;

public class scene37EndGame : MonoBehaviour {
	
	public string MyTriggerFinish;
	
	/// <summary>
	/// This is static, so it is shared and can be set without an instance. With 10, a score of 9
	/// does nothing, while 10 or more ends the game.
	/// </summary>
	public static int obstaclesToJumpOver = 10; // default number
	
	public void endGame(){

		if(scene37Generate.score >= obstaclesToJumpOver){
			GameObject.Find("naste").GetComponent<Animator>().SetTrigger(MyTriggerFinish);
			GameObject.Find("naste").GetComponent<CircleCollider2D>().enabled = false;
			GameObject.Find("Scripts").GetComponent<scene37Generate>().CancelInvoke();
			
			GameObject.Find("ButtonForward").GetComponent<Animator>().Play("buttonForwardBlinkAnimation");
			GameObject.Find("Music").GetComponent<AudioSource>().loop = false;
			
			AudioSource audio = GameObject.Find("Voice").GetComponent<AudioSource>();
		
			if(UIManagerScript.languageFlag == "norwegian"){
				audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene37>().NorwegianSceneXx_2;
			}
			else if(UIManagerScript.languageFlag == "northsami"){
				audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene37>().NorthsamiSceneXx_2;
			}
			else if(UIManagerScript.languageFlag == "lulesami"){
				audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene37>().LulesamiSceneXx_2;
			}
			else if(UIManagerScript.languageFlag == "southsami"){
				audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene37>().SouthsamiSceneXx_2;
			}
			
			audio.Play();
		
			playSoundScene37.PlayAgainMenu.SetActive(true);
		}
	}
}
