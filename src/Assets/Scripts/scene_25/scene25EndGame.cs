/*
 * Finishes the scene-25 snowball fight. A health controller calls one of four outcome methods when
 * a character reaches zero health. Each method starts a voice coroutine; winners also hear a win
 * sound, and SoundEvent5 replaces the music. Every path then calls endGame to freeze the match.
 * The coroutine plays an outcome line in the current language, waits for it plus one second, then
 * plays a closing line and shows the play-again menu.
 */
using UnityEngine;
using System.Collections;

public class scene25EndGame : MonoBehaviour {
	
	/// <summary>
	/// This is the shared shutdown for every outcome. Setting gameFinish makes both robot scripts
	/// cancel their throws on their next Update. Disabling the controllers, click handlers and box
	/// colliders stops further hits and clicks.
	/// </summary>
	private void endGame(){

		playSoundScene25.gameFinish = true;

		GameObject.Find("RistenCharacter").GetComponent<scene25RistenController>().enabled = false;
		GameObject.Find("JorgenCharacter").GetComponent<scene25JorgenController>().enabled = false;
		GameObject.Find("RistenCharacter").GetComponent<scene25RistenOnPress>().enabled = false;
		GameObject.Find("JorgenCharacter").GetComponent<scene25JorgenOnPress>().enabled = false;
		GameObject.Find("JorgenCharacter").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("RistenCharacter").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("ButtonForward").GetComponent<Animator>().Play("buttonForwardBlinkAnimation");
		// With loop off, the current music clip plays to its end once; after a win that clip is
		// SoundEvent5.
		GameObject.Find("Music").GetComponent<AudioSource>().loop = false;
	    return;
	
	}
	
	/// <summary>
	/// Jorgen's controller calls this when his health runs out while the player is Risten.
	/// </summary>
	public void endGame25RistenWon(){
		
		StartCoroutine(playEndWinSoundScene25());
		AudioSource audio2 = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio2.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3;
		audio2.Play();
		
		AudioSource audio1 = GameObject.Find("Music").GetComponent<AudioSource>();
		// Giving the Music source a new clip and playing it replaces the background track with
		// SoundEvent5.
		audio1.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent5;
		audio1.Play();
		endGame();
		return;
		
	}
	
	/// <summary>
	/// Risten's controller calls this when the player is Risten. Losers get no extra sound, only
	/// the voice lines.
	/// </summary>
	public void endGame25RistenLost(){
		
		StartCoroutine(playEndLooseSoundScene25());
		endGame();
		return;
		
	}
	
	/// <summary>
	/// Risten's controller calls this when the player is Jorgen; it uses SoundEvent4 where Risten's
	/// win uses SoundEvent3.
	/// </summary>
	public void endGame25JorgenWon(){
		
		StartCoroutine(playEndWinSoundScene25());
		AudioSource audio2 = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio2.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent4;
		audio2.Play();
		
		AudioSource audio1 = GameObject.Find("Music").GetComponent<AudioSource>();
		audio1.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent5;
		audio1.Play();
		endGame();
		return;
		
	}
	
	/// <summary>
	/// Jorgen's controller calls this when the player is Jorgen.
	/// </summary>
	public void endGame25JorgenLost(){
		
		StartCoroutine(playEndLooseSoundScene25());
		endGame();
		return;
		
	}
	
		
	/// <summary>
	/// The coroutine runs synchronously up to its first yield, so its voice clip starts before the
	/// caller's other sounds. Wins use clip set 4, losses set 5, and both close with set 6.
	/// </summary>
	IEnumerator playEndWinSoundScene25() {
			
		AudioSource audio = GameObject.Find("Voice").GetComponent<AudioSource>();
		
		// If languageFlag matches none of the four values, the Voice source keeps and replays its
		// previous clip.
		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_4;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_4;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_4;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_4;
		}
		
		audio.Play();
			
		// Waits for the clip length plus a one-second gap in scaled time; a 3.5 s clip gives 4.5 s
		// before the closing line.
		yield return new WaitForSeconds(audio.clip.length + 1);	

		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_6;
		}
		
		audio.Play();
		
		// The menu appears as the closing line starts, not when it ends.
		playSoundScene25.PlayAgainMenu.SetActive(true);
		
		yield return null;

	}
	
	/// <summary>
	/// Same sequence as the win coroutine, with clip set 5 in place of 4.
	/// </summary>
	IEnumerator playEndLooseSoundScene25() {
			
		AudioSource audio = GameObject.Find("Voice").GetComponent<AudioSource>();
		
		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_5;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_5;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_5;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_5;
		}
		
		audio.Play();
			
		yield return new WaitForSeconds(audio.clip.length + 1);	

		if(UIManagerScript.languageFlag == "norwegian"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorwegianSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "northsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().NorthsamiSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "lulesami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().LulesamiSceneXx_6;
		}
		else if(UIManagerScript.languageFlag == "southsami"){
			audio.clip = GameObject.Find("Voice").GetComponent<playSoundScene25>().SouthsamiSceneXx_6;
		}
		
		audio.Play();
		
		playSoundScene25.PlayAgainMenu.SetActive(true);
		
		yield return null;

	}
}
