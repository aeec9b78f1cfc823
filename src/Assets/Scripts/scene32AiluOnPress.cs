/*
 * Clicking plays SoundEvent1 and speeds the NordlysSystem particles to five times playback with
 * slight gravity for one second, then restores speed 1 and gravity 0.
 */
using UnityEngine;
using System.Collections;

public class scene32AiluOnPress : MonoBehaviour {
	
	void OnMouseDown(){
		
		if (!enabled) {
	        return;
	    }
		
		AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		audio.Play();
		
		StartCoroutine(NordlysBurst());
	}
	
	IEnumerator NordlysBurst(){
		
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 5;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0.1f;
		
		// This is a scaled-time wait. Clicks less than a second apart run overlapping coroutines,
		// and the first reset ends the later burst early.
		yield return new WaitForSeconds(1.0f);	
		
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 1;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0;
		
		yield return null;		 
	}
}
