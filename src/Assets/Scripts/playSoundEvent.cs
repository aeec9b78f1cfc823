/*
 * Holds eight audio clip slots assigned in the Inspector; it has no behaviour of its own.
 */
using UnityEngine;

public class playSoundEvent : MonoBehaviour 
{
	
	public AudioClip SoundEvent1;
	public AudioClip SoundEvent2;
	public AudioClip SoundEvent3;
	public AudioClip SoundEvent4;
	public AudioClip SoundEvent5;
	public AudioClip SoundEvent6;
	public AudioClip SoundEvent7;
	public AudioClip SoundEvent8;

}
