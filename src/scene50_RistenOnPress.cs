using UnityEngine;
using System.Collections;

public class scene50_RistenOnPress : MonoBehaviour {

	void OnMouseDown() {
		// and if the object is enabled
		if(enabled == false) return;

		GameObject.Find("RistenFrontRig").GetComponent<Animator>().Play("scene50_risten_front_1");

		AudioSource audioSource = GameObject.Find("Voice").GetComponent<AudioSource>();
		if (UIManagerScript.languageFlag == "norwegian") 
		{
			audioSource.clip = GameObject.Find("Voice").GetComponent<playSoundScene50>().NorwegianSceneXx_2;
		} 
		else if (UIManagerScript.languageFlag == "northsami") 
		{
			audioSource.clip = GameObject.Find("Voice").GetComponent<playSoundScene50>().NorthsamiSceneXx_2;
		} 
		else if (UIManagerScript.languageFlag == "lulesami") 
		{
			audioSource.clip = GameObject.Find("Voice").GetComponent<playSoundScene50>().LulesamiSceneXx_2;
		} 
		else if (UIManagerScript.languageFlag == "southsami") 
		{
			audioSource.clip = GameObject.Find("Voice").GetComponent<playSoundScene50>().SouthsamiSceneXx_2;
		}	
		audioSource.Play();

		StartCoroutine(NordlysBurst());
	}
	
	IEnumerator NordlysBurst()
	{
		//Disable the collider of Risten's body:
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = false;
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
		//Enable the Risten's body collider, again:
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = true;
		yield return null;
	}
}
