using UnityEngine;

public class touchSun : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{

		if( Input.GetMouseButtonDown( 0 )) 
		{
		Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition );
		RaycastHit hit;	
		
		if ( Physics.Raycast( ray, out hit ) )
		{				

		// handle mouse clicks on the discs
		if (hit.transform.gameObject.tag == "sun")
		{
		// play sun sound
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2; 
		myAudioSourceScript.Play();

		// play particle effect
	    GameObject.Find ("sun_disc").GetComponent<ParticleSystem>().particleSystem.Play();	
		// play sun disc animation
		GameObject.Find("sun_disc").GetComponent<Animator>().Play("scene09_Anim_Disc_sun");
		}	
		
		else if (hit.transform.gameObject.tag == "moon")
		{
		// play moon sound
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3; 
		myAudioSourceScript.Play();

		// play particle effect
	    GameObject.Find ("moon_disc").GetComponent<ParticleSystem>().particleSystem.Play();	
		// play moon disc animation
		GameObject.Find("moon_disc").GetComponent<Animator>().Play("scene09_Anim_Disc_moon");
		}
				
		else if (hit.transform.gameObject.tag == "rainbow")
		{
		// play rainbow sound
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent4; 
		myAudioSourceScript.Play();

		// play particle effect
	    GameObject.Find ("rainbow_disc").GetComponent<ParticleSystem>().particleSystem.Play();	
		// play rainbow disc animation
		GameObject.Find("rainbow_disc").GetComponent<Animator>().Play("scene09_Anim_Disc_rainbow");
		}
		
		else if (hit.transform.gameObject.tag == "northernlight")
		{
		// play northernlight sound
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent5; 
		myAudioSourceScript.Play();

		// play particle effect
	    GameObject.Find ("northernlight_disc").GetComponent<ParticleSystem>().particleSystem.Play();	
		// play northernlight disc animation
		GameObject.Find("northernlight_disc").GetComponent<Animator>().Play("scene09_Anim_Disc_northernlight");
		}
		}
		}		
	}
}
