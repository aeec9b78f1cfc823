using UnityEngine;
using System.Collections;

public class scene45AiluOnPress : MonoBehaviour {
	void OnMouseDown() {
		// and if the object is enabled
		if(enabled == false) return;
	
		GameObject.Find("AiluSideRig").GetComponent<Animator>().Play("scene45_ailu_2");
			
		StartCoroutine(NordlysBurst());
	}

	IEnumerator NordlysBurst()
	{
		//Disable the collider of Ailu's body:
		GameObject.Find("AiluSideRig").GetComponent<BoxCollider>().enabled = false;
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
		//Enable the Ailu's body collider, again:
		GameObject.Find("AiluSideRig").GetComponent<BoxCollider>().enabled = true;
		yield return null;
	}
}
