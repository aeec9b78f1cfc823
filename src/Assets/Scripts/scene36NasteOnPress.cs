/*
 * Each click plays scene36_naste_2 on NasteSideRig and the next dog sound in the cycle
 * SoundEvent2, SoundEvent3, SoundEvent4, then back to the first. dogBarkType keeps the step
 * between clicks.
 */
using UnityEngine;

public class scene36NasteOnPress : MonoBehaviour {
	
	string dogBarkType = "bark";
	
	void OnMouseDown(){
		
		if (!enabled) {
	        return;
	    }
		
		// The animation plays before the sound on every enabled click, whatever step the cycle is
		// at.
		GameObject.Find("NasteSideRig").GetComponent<Animator>().Play("scene36_naste_2");
		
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
