/*
 * Plays a supplied clip once through this object's AudioSource.
 */
using UnityEngine;

public class scene25AudioEvent : MonoBehaviour {
	
	void PlayAudio(AudioClip sfx){ 
		//play audio
		GetComponent<AudioSource>().loop = false;
		audio.clip = sfx;
		audio.Play ();
	}
}
