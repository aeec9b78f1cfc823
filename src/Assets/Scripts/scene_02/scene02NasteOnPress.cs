/*
 * A click plays the NasteSideRig side animation and the second shared sound event from the
 * SoundEvents object.
 */
using UnityEngine;

public class scene02NasteOnPress : MonoBehaviour {	
	void OnMouseDown()
	{
		if(!this.enabled) {return;}
		GameObject.Find ("NasteSideRig").GetComponent<Animator>().Play ("scene02_naste_side_2");

		AudioSource sound = GameObject.Find ("SoundEvents").GetComponent<AudioSource>();
		sound.clip = GameObject.Find ("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
		sound.Play ();
	
	}
}
