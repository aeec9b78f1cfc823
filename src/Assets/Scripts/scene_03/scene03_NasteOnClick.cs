using UnityEngine;

public class scene03_NasteOnClick : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	void PlayAudio(AudioClip sfx){ 
		//play audio
		GetComponent<AudioSource>().loop = false;
		audio.clip = sfx;
		audio.Play ();
	}
}
