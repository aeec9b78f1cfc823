/*
 * Clicking plays Jorgen's side animation at once. After one second it plays SoundEvent1 and runs
 * the NordlysSystem particles at five times speed with slight gravity for four seconds, then
 * resets them.
 */
using UnityEngine;
using System.Collections;

public class scene35JorgenOnPress : MonoBehaviour {
	
	void OnMouseDown(){
		
		if (!enabled) {
	        return;
	    }
		
		GameObject.Find("JorgenSideRig").GetComponent<Animator>().Play("scene35_jorgen_side_2");
				
		StartCoroutine(NordlysBurst());

	}
	
	IEnumerator NordlysBurst(){
		
		GameObject.Find("JorgenCharacter").GetComponent<BoxCollider>().enabled = false; // make sure no other clicks can happen
		
		yield return new WaitForSeconds(1.0f);	
		
		AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		audio.Play();
		
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 5;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0.1f;
		
		yield return new WaitForSeconds(4.0f);	
		
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.playbackSpeed = 1;
		GameObject.Find("NordlysSystem").GetComponent<ParticleSystem>().particleSystem.gravityModifier = 0;
		
		// Stop cuts SoundEvent1 off at the reset, even if the clip is longer than four seconds.
		audio.Stop();
		// The collider is re-enabled only after the full five seconds, so only one sequence can
		// run at a time.
		GameObject.Find("JorgenCharacter").GetComponent<BoxCollider>().enabled = true;
		
		yield return null;		 
	}
}
