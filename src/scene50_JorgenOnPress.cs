using UnityEngine;
using System.Collections;

public class scene50_JorgenOnPress : MonoBehaviour {
	void OnMouseDown() {
		// and if the object is enabled
		if(enabled == false) return;

		//Change the boolean value of the JorgenFallen variable in the playSoundScene50 Class to TRUE:
		playSoundScene50.JorgenFallen = true;

		GameObject.Find("JorgenFrontRig").GetComponent<Animator>().Play("scene50_jorgen_front_1");

		//When both characters have been pressed down, enable the Forward Button:
		if (playSoundScene50.JorgenFallen == true && playSoundScene50.AiluFallen == true) 
		{
			GameObject.Find("ButtonForward").GetComponent<Animator>().Play("buttonForwardBlinkAnimation");
		}

		StartCoroutine(NordlysBurst());
	}
	
	IEnumerator NordlysBurst()
	{
		//Disable the collider of Jorgen's body:
		GameObject.Find("JorgenFrontRig").GetComponent<BoxCollider>().enabled = false;
		//Play the Yipee sound at the beginning of the level
		AudioSource audioSourceYippy = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audioSourceYippy.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
		audioSourceYippy.Play();
		//Wait until the sound has finished playing:
		yield return new WaitForSeconds(audioSourceYippy.clip.length);
		//Activate the Voice-Over sound.
		AudioSource audioSource = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audioSource.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		audioSource.Play ();
		//Set the effect of the Hand Button to Fast and activate the Gravity effect.
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 5;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0.1f;
		
		
		//Wait 3 seconds:
		yield return new WaitForSeconds(3);
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 1;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0;
		//Stop the audio clip from playing:
		audioSource.Stop ();
		yield return null;
	}
}
