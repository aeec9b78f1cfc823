/*
 * Plays the given clip on the attached AudioSource, leaving its loop setting unchanged.
 */
using UnityEngine;

public class playAudioSfx : MonoBehaviour 
{
	void PlayAudio(AudioClip sfx)
	{
		audio.clip = sfx;
		audio.Play();
	}
}
