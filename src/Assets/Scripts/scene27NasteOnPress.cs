/*
 * Each click on the dog plays the next of three sounds in a fixed cycle: SoundEvent2, then
 * SoundEvent3, then SoundEvent4, then back to the start. dogBarkType holds the position between
 * clicks.
 */
using UnityEngine;

public class scene27NasteOnPress : MonoBehaviour {
	
	/// <summary>
	/// Only "bark", "growl" and "whine" are ever stored here, and every new instance starts at
	/// bark.
	/// </summary>
	string dogBarkType = "bark";
	
	void OnMouseDown(){
		
		if (!enabled) {
	        return;
	    }
		
		
			if(dogBarkType == "bark"){
		
				AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
				audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
				audio.Play();
				dogBarkType = "growl";	
			}
			else if(dogBarkType == "growl"){
		
				AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
				audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3;
				audio.Play();
				dogBarkType = "whine";	
			}
			else if(dogBarkType == "whine"){
		
				AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
				audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent4;
				audio.Play();
				
				dogBarkType = "bark";
			}
	    

	}
	
}
