/*
 * Rotates this object around z by one-finger horizontal drags, but only after scene09's opening
 * animation has finished.
 */
using UnityEngine;

public class circleRotation : MonoBehaviour 
{
	
	void Update ()
	{
		if(playSoundScene09.scene09AnimationFinish == true)
		{
			if (Input.touchCount == 1) 
			{
				Touch touch = Input.GetTouch(0);
				
				if(touch.phase == TouchPhase.Moved )
				{
					// The negative sign makes a rightward drag turn the object clockwise, one
					// degree per pixel of horizontal movement.
					transform.Rotate(0, 0, -touch.deltaPosition.x);
				}
			}	
		}
	}	
	
	void PlayAudio(AudioClip sfx)
	{
		// Turns looping off so each clip plays once.
		audio.loop = false;
		audio.clip = sfx;
		audio.Play();
	}
}
