using UnityEngine;

public class triggerCollision : MonoBehaviour 
{
	void OnCollisionEnter2D(Collision2D other)
	{
		
		// Scene37
		if (Application.loadedLevelName == "scene37")
		{
		GameObject.Find("naste").GetComponent<Animator>().Play("scene37_Anim_NasteStumbling");
		
		if (scene37Generate.score > 0)
		{
		GameObject.Find ("star" + (scene37Generate.score)).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.2f);

		// play sound effect
		AudioSource myAudioSourceScript = GameObject.Find("star" + (scene37Generate.score)).GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("star" + (scene37Generate.score)).GetComponent<playSoundEvent>().SoundEvent2;
		myAudioSourceScript.Play();
		}
		scene37Generate.score -= 1;	
		
		if (GetComponent<Animator>())
		{
		GetComponent<Animator>().Play("grouse_Anim_Fly");
        audio.Play(); 
		}
		
		if(scene37Generate.score < 0)
		{
		scene37Generate.score = 0; 
		}
		}

		// Scene20
		else if (Application.loadedLevelName == "scene20")
		{
			// checking for the character that represents the player
			if (scene20StartGame.character == "Jorgen")
			{
			// reduce score by 1
			scene37Generate.score -= 1;
		
			// animation for Jorgen's sled trips
			GameObject.Find("sledJorgen").GetComponent<Animator>().Play("scene20_Anim_JorgenStumbling");

			// play sound effect
			AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
			myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent6;
			myAudioSourceScript.Play();

			// moving the travellers sled if Jorgen collided
			Vector3 current = GameObject.Find ("containerRisten").transform.position;
			Vector3 target = new Vector3(13.0f,-4.0f,-75.0f);
			float maxDistanceChange = 100.0f * Time.deltaTime;
			GameObject.Find ("containerRisten").transform.position = Vector3.MoveTowards(current, target, maxDistanceChange);
			
			// animation for the traveller who's sled moves
			GameObject.Find("sledRisten").GetComponent<Animator>().Play("scene20_Anim_RistenJump");
			
			// if reducing the score by 1 hits the negative threshold of obstacles to jump over, end the game
			if (scene37Generate.score <= -scene20EndGame.obstaclesToJumpOverScene20)
			{
			GameObject.Find ("Scripts").GetComponent<scene20EndGame>().endGameJorgenLost();
			}
			
			// play an animation and a sound when the obstacle is hit
			if (GetComponent<Animator>())
			{
			GetComponent<Animator>().Play("grouse_Anim_Fly");
	        audio.Play(); // play the sound associated with the trigger
			}
			}
			// checking for the character that represents the player
			else if (scene20StartGame.character == "Risten")
			{
			// reduce score by 1
			scene37Generate.score -= 1;	
		
			// animation for Risten's sled trips
			GameObject.Find("sledRisten").GetComponent<Animator>().Play("scene20_Anim_RistenStumbling");

			// play sound effect
			AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
			myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent6;
			myAudioSourceScript.Play();
			
			// moving the travellers sled if Risten collided
			Vector3 current = GameObject.Find ("containerJorgen").transform.position;
			Vector3 target = new Vector3(13.0f,-4.0f,-75.0f);
			float maxDistanceChange = 100.0f * Time.deltaTime;
			GameObject.Find ("containerJorgen").transform.position = Vector3.MoveTowards(current, target, maxDistanceChange);
			
			// animation for the traveller who's sled moves
			GameObject.Find("sledJorgen").GetComponent<Animator>().Play("scene20_Anim_JorgenJump");
			
			// if reducing the score by 1 hits the negative threshold of obstacles to jump over, end the game
			if (scene37Generate.score <= -scene20EndGame.obstaclesToJumpOverScene20)
			{
			GameObject.Find ("Scripts").GetComponent<scene20EndGame>().endGameRistenLost();
			}
			
			
			// play an animation and a sound when the trigger is activated
			if (GetComponent<Animator>())
			{
			GetComponent<Animator>().Play("grouse_Anim_Fly");
	        audio.Play(); // play the sound associated with the trigger
			}
			}
		}		
		
	}
}
