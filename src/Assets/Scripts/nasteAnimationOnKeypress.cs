/*
 * Plays a jump animation while Fire1 is held and the scene37 score is below its limit, without
 * restarting a jump in progress. It also offers one-shot audio playback and a string-driven shadow
 * toggle.
 */
using UnityEngine;

public class nasteAnimationOnKeypress : MonoBehaviour {

public KeyCode MyKey;

 // Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		


			if(scene37Generate.score<scene37EndGame.obstaclesToJumpOver)
			{
			if(Input.GetButton("Fire1"))
			{
				// normalizedTime above 1 means the current state has played through at least once,
				// so holding Fire1 cannot restart the jump mid-animation.
				if (GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > 1 )
	           	{
		 			GetComponent<Animator>().Play("scene37_Anim_NasteJump"); 
		 		}
			}
		}
		
	}
	
	void PlayAudio(AudioClip sfx)
	{
		audio.loop = false;
		audio.clip = sfx;
		audio.Play();
	}

	void ShadowNaste(string visible)
	{
		// Only the exact strings "true" and "false" act; other values change nothing.
		if(visible == "true")
		{
			GameObject.Find("nasteShadow").renderer.enabled = true;
		}
		else if(visible == "false")
		{
			GameObject.Find("nasteShadow").renderer.enabled = false;
		}
	}
}
