using UnityEngine;
using System.Collections;

/// <summary>
/// Same flow as the Jorgen hit script, with Risten's sprites, rig, animations and the second sound
/// event.
/// </summary>
public class scene53RistenHit : MonoBehaviour 
{
	private bool RistenHitFlag = false;
	
	/// <summary>
	/// Fires on any contact, since no Collision argument is taken.
	/// </summary>
	void OnCollisionEnter() 
	{
		RistenHitFlag = true;
		// Read together with the other two static flags before scene54 is loaded.
		playSoundScene53.ristenSaved = true;
		
		// rearranging the Risten sprite layers to the front
		GameObject.Find ("risten_front_torso").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		// Each name must match a scene object exactly, or the chained call throws and the lasso is
		// never parked or reset.
		GameObject.Find ("risten_front_head_indoor").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_face_smile").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_right_upper_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_right_lower_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_right_hand2").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_left_upper_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_left_lower_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("risten_front_left_hand2").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";			
		GameObject.Find ("risten_lasso_back").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("risten_lasso_front").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("risten_front_hip_standing").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("risten_front_left_foot").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("risten_front_right_foot").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";		

		// play sound effect once
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		// Replaces whatever clip the shared SoundEvents source was playing.
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent2;
		myAudioSourceScript.Play();
		
		// disable the collider to prevent physics glitches
		GameObject.Find("RistenFrontRig").GetComponent<BoxCollider>().enabled = false;
		
		// disable the collider of the arm with the lasso to prevent physics glitches
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = false;

		// switch Rigidbody to kinematic = true
		GameObject.Find ("lasso").GetComponent<Rigidbody>().isKinematic = true;
		
		// set the renderer of the lasso to false until the animation has played and the throw has been reset
		GameObject.Find ("lasso").GetComponent<SpriteRenderer>().enabled = false;

		// trigger the animation scene53_risten_front_2 when Risten is hit by the lasso
		GameObject.Find ("RistenFrontRig").GetComponent<Animator>().Play("scene53_risten_front_2");
		
		// lasso animation
		StartCoroutine(playDragChild());

	}
	
	// make the lasso collider follow Risten's torso after the lasso hit her
	void Update () 
	{
		// The lasso is kinematic while this runs, so moving its position each frame does not fight
		// the physics.
		if (RistenHitFlag == true)
		{
		GameObject.Find ("lasso").GetComponent<Transform>().transform.position = transform.position;
		}
	}	
		
	IEnumerator playDragChild()    
	{
		// The lasso stays hidden for the two-second wait that follows, which must last as long as
		// this animation.
		GameObject.Find ("RistenFrontCharacter").GetComponent<Animator>().Play("scene53_risten_toplevel_2");
		yield return new WaitForSeconds (2.0f);

		// after the lasso has reset, switch the colliders of the lasso back on
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = true;
		
		// after the lasso has reset, switch the renderer of the lasso back to true
		GameObject.Find ("lasso").GetComponent<SpriteRenderer>().enabled = true;
		
		// set the variable back to false during the startup phase before the throw
		RistenHitFlag = false;

		// switch Rigidbody to kinematic = false
		GameObject.Find ("lasso").GetComponent<Rigidbody>().isKinematic = false;
		
		// reset the lasso to its starting point
		GameObject.Find ("Main Camera").GetComponent<throwLasso>().resetLasso();
			
		// Whichever of the three rescues completes last triggers the scene change.
		if (playSoundScene53.ristenSaved == true && playSoundScene53.ailuSaved == true && playSoundScene53.jorgenSaved == true)
		{
			Application.LoadLevel("scene54");
		}				
		yield return null;
	}	
}
