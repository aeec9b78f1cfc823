/*
 * Responds to a click by disabling the StarBlingGroup collider, playing its scene01_starbling_1
 * animation and the first sound event, then re-enabling the collider after that clip ends.
 */
using UnityEngine;
using System.Collections;

public class scene01StarblingOnPress : MonoBehaviour {


	void OnMouseDown()
	{
		if(!this.enabled) {return;}
		StartCoroutine(StarBling());
	}

	IEnumerator StarBling(){

		//disable starling
		GameObject.Find ("StarBlingGroup").GetComponent<BoxCollider>().enabled = false;

		//animate starbling
		GameObject.Find ("StarBlingGroup").GetComponent<Animator>().Play ("scene01_starbling_1");

		AudioSource sound = GameObject.Find ("SoundEvents").GetComponent<AudioSource>();
		sound.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent1;
		sound.Play ();

		// The collider stays off for exactly the clip's length.
		yield return new WaitForSeconds (sound.clip.length); //wait until audio is done

		//eanble starling
		GameObject.Find ("StarBlingGroup").GetComponent<BoxCollider>().enabled = true;

	}
}
