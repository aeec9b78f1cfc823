/*
 * Clicking plays SoundEvent1 and runs the NordlysSystem particles at playback speed 15 for one
 * second, then sets it to 1.
 */
using UnityEngine;
using System.Collections;

public class scene30AiluOnPress : MonoBehaviour {
	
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
		
		// Only playback speed changes in this scene; gravityModifier is left as it was.
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 15;
		
		yield return new WaitForSeconds(1.0f);	
		
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 1;
		

		
		yield return null;		 
			

	}
}
