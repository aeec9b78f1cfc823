using UnityEngine;

/// <summary>
/// Counts an obstacle as passed when a 2D collision ends; both scenes keep the count in
/// scene37Generate.score.
/// </summary>
public class triggerScore : MonoBehaviour 
{
	void OnCollisionExit2D(Collision2D coll)
	{
		// Scene37
		if (Application.loadedLevelName == "scene37")
		{ 
		// The new score names the star to light, so star1 lights on the first pass; stars must be
		// numbered from 1 to the obstacle count.
		scene37Generate.score += 1;		

		//play particle effect
	    GameObject.Find ("star" + (scene37Generate.score)).GetComponent<ParticleSystem>().particleSystem.Play();

		// change Sprite color
		GameObject.Find ("star" + (scene37Generate.score)).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);	
		
		// play sound effect
		AudioSource myAudioSourceScript = GameObject.Find("star" + (scene37Generate.score)).GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("star" + (scene37Generate.score)).GetComponent<playSoundEvent>().SoundEvent1; //Play the First sound
		myAudioSourceScript.Play(); //Play the First sound
		
		// Score is clamped to the limit so it never names a star past the last one when endGame
		// runs.
		if (scene37Generate.score >= scene37EndGame.obstaclesToJumpOver)
		{
		scene37Generate.score = scene37EndGame.obstaclesToJumpOver;
		GameObject.Find ("Scripts").GetComponent<scene37EndGame>().endGame();
		}
		}
		// Scene20
		else if (Application.loadedLevelName == "scene20")
		{
			// checking for the character that represents the player
			if (scene20StartGame.character == "Jorgen")
			{
			// increase score by 1
			scene37Generate.score += 1;
			
			//moving the travellers sled if Jorgen passed the obstacle
			Vector3 currentScene20Jorgen = GameObject.Find ("containerRisten").transform.position;
			// Each pass moves the container one step toward this fixed target, not a continuous
			// glide.
			Vector3 targetScene20Jorgen = new Vector3(-24.0f,11.0f,-75.0f);
			// Inside a physics callback deltaTime is the fixed step, so at 0.02 s one pass moves
			// at most 2 units.
			float maxDistanceChangeScene20Jorgen = 100.0f * Time.deltaTime;
			GameObject.Find ("containerRisten").transform.position = Vector3.MoveTowards(currentScene20Jorgen, targetScene20Jorgen, maxDistanceChangeScene20Jorgen);
			
			// animation for the sled that's moving
			GameObject.Find("sledRisten").GetComponent<Animator>().Play("scene20_Anim_RistenStumbling");

			// play sound effect
			AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
			myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
			myAudioSourceScript.Play();
			
			// if the score has reached the amount of obstacles to jump over, trigger the end game function	
			if (scene37Generate.score >= scene20EndGame.obstaclesToJumpOverScene20)
			{
			GameObject.Find ("Scripts").GetComponent<scene20EndGame>().endGameJorgenWon();
			}
			}
			// checking for the character that represents the player
			else if (scene20StartGame.character == "Risten")
			{
			// increase score by 1
			scene37Generate.score += 1;
			
			//moving the travellers sled if Risten passed the obstacle
			Vector3 currentScene20Jorgen = GameObject.Find ("containerJorgen").transform.position;
			Vector3 targetScene20Jorgen = new Vector3(-24.0f,11.0f,-75.0f);
			float maxDistanceChangeScene20Jorgen = 100.0f * Time.deltaTime;
			GameObject.Find ("containerJorgen").transform.position = Vector3.MoveTowards(currentScene20Jorgen, targetScene20Jorgen, maxDistanceChangeScene20Jorgen);
			
			// animation for the sled that's moving
			GameObject.Find("sledJorgen").GetComponent<Animator>().Play("scene20_Anim_JorgenStumbling");

			// play sound effect
			AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
			myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1; //Play the First sound
			myAudioSourceScript.Play(); //Play the First sound
			
			// if the score has reached the amount of obstacles to jump over, trigger the end game function	
			if (scene37Generate.score >= scene20EndGame.obstaclesToJumpOverScene20)
			{
			// When Risten is the player, Jorgen's container moves and this win path runs.
			GameObject.Find ("Scripts").GetComponent<scene20EndGame>().endGameRistenWon();
			}			
			}
		}		
	}	
}
