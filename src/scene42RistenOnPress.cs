using UnityEngine;
using System.Collections;

public class scene42RistenOnPress : MonoBehaviour {

	private int i;

	void OnMouseDown() {
		// and if the object is enabled
		if(enabled == false) return;
		// increment an internal counter by one and assign it to 'i'
		i++;

		AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
		audio.Play();

		//Choose the coroutine by how many times the character has been pressed.
		if (i == 3)
		{
			StartCoroutine(NordlysTakesAway()); //When entered a third time
		}
		else
		{
			StartCoroutine(NordlysBurst()); //When entered the first and second time	
		}
	}

	//Process that takes place when the Child (" her age looks like ..") is pressed for the first and second time.
	IEnumerator NordlysBurst()
	{
		//Disable the collider of Risten's body:
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = false;	
		//Activate the Voice-Over sound.
		AudioSource audioSource = GameObject.Find("Voice").GetComponent<AudioSource>();
		audioSource.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		audioSource.Play ();
		//Set the effect of the Hand Button to Fast and activate the Gravity effect.
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 10;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0.1f;
		
		
		//Wait 2 seconds:
		yield return new WaitForSeconds(2);
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 1;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0;
		//Enable the Risten's body collider, again:
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = true;
		yield return null;
	}
	
	
	//Process that takes place when the Child (" her age looks like ..") is pressed for the third time. 
	IEnumerator NordlysTakesAway()
	{
		//Enable the Orph Nordlys effect:
		GameObject.Find("NordlysTarOpp").GetComponent<ParticleSystem>().particleSystem.Play();
		//Play the next Voice-Over sound:
		AudioSource audioSource = GameObject.Find("Voice").GetComponent<AudioSource>();
		audioSource.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3;
		audioSource.Play ();
		//Disable the collider of Risten's body:
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = false;	
		//Play two animations - one for Jorgen and one for Risten to react to the fact that the Nordlys is leaving the Saami land:
		GameObject.Find("JorgenFrontCharacter").GetComponent<Animator>().Play("scene42_jorgen_toplevel_1");
		GameObject.Find("RistenFrontCharacter").GetComponent<Animator>().Play("scene42_risten_toplevel_1");
		yield return null;
	}
}
