/*
 * When this object is clicked while the component is enabled, sets a shared flag and plays a
 * character animation.
 */
using UnityEngine;

public class scene56NasteOnPress : MonoBehaviour
{
	void OnMouseDown () 
	{
		if (!enabled)
		{
			return;
		}
	playSoundScene50.AiluFallen = true;
	GameObject.Find ("NasteFrontRig").GetComponent<Animator>().Play("scene03_naste_2");
	}
    void PlayAudio(AudioClip sfx)
    {
    	GetComponent<AudioSource>().loop = false;
    	audio.clip = sfx;
    	audio.Play();
    }	
}
