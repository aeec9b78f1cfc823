using UnityEngine;
using System.Collections;

/// <summary>
/// On the first contact, marks Jorgen saved and brings his sprites to the front. It then parks the
/// lasso on him, resets the throw after two seconds, and loads scene54 once all three are saved.
/// </summary>
public class scene53JorgenHit : MonoBehaviour 
{
	private bool JorgenHitFlag = false;
 	
	/// <summary>
	/// Takes no Collision argument, so any contact triggers it, not only the lasso.
	/// </summary>
	void OnCollisionEnter() 
	{
		JorgenHitFlag = true;
		// Static flag shared with the other hit scripts; it is not cleared here, so it outlives
		// this scene load.
		playSoundScene53.jorgenSaved = true;

		// rearranging the Jorgen sprite layers to the front
		GameObject.Find ("jorgen_front_torso").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		// Find returns null for a missing or inactive object, and the chained call then throws,
		// skipping every step below it.
		GameObject.Find ("jorgen_front_head_indoor").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_face_neutral").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_right_upper_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_right_lower_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_right_hand1").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_left_upper_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_left_lower_arm").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_left_hand1").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";			
		GameObject.Find ("jorgen_lasso_back").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_lasso_front").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_front_hip").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_front_left_thigh").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_left_leg").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_front_left_foot").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_front_right_thigh").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";	
		GameObject.Find ("jorgen_front_right_leg").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";
		GameObject.Find ("jorgen_front_right_foot").GetComponent<SpriteRenderer>().renderer.sortingLayerName = "CharacterFront";		

		// play sound effect once
		AudioSource myAudioSourceScript = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		// The shared SoundEvents source gets a new clip, so a sound still playing from another
		// event is cut off.
		myAudioSourceScript.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent3;
		myAudioSourceScript.Play();
		
		// disable the collider to prevent physics glitches
		GameObject.Find("JorgenFrontRig").GetComponent<BoxCollider>().enabled = false;
		
		// disable the collider of the arm with the lasso to prevent physics glitches
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = false;

		// switch Rigidbody to kinematic = true
		GameObject.Find ("lasso").GetComponent<Rigidbody>().isKinematic = true;
		
		// set the renderer of the lasso to false until the animation has played and the throw has been reset
		GameObject.Find ("lasso").GetComponent<SpriteRenderer>().enabled = false;

		// trigger the animation scene53_jorgen_front_2 when Jorgen is hit by the lasso
		GameObject.Find ("JorgenFrontRig").GetComponent<Animator>().Play("scene53_jorgen_front_2");
		
		// lasso animation
		StartCoroutine(playDragChild());

	}
	
	// make the lasso collider follow Jorgen after the lasso hit
	void Update () 
	{
		// While set, the lasso is pinned to this object every frame; it is kinematic by then, so
		// physics does not pull it away.
		if (JorgenHitFlag == true)
		{
		GameObject.Find ("lasso").GetComponent<Transform>().transform.position = transform.position;
		}
	}	
		
	IEnumerator playDragChild()    
	{
		// The two-second wait must cover this animation, because the lasso stays hidden and pinned
		// until it ends.
		GameObject.Find ("JorgenFrontCharacter").GetComponent<Animator>().Play("scene53_jorgen_toplevel_2");
		// The hit flag is cleared before resetLasso, so the next Update no longer drags the lasso
		// back onto Jorgen.
		yield return new WaitForSeconds (2.0f);

		// after the lasso has reset, switch the colliders of the lasso back on
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = true;
		
		// after the lasso has reset, switch the renderer of the lasso back to true
		GameObject.Find ("lasso").GetComponent<SpriteRenderer>().enabled = true;
		
		// set the variable back to false during the startup phase before the throw
		JorgenHitFlag = false;
		
			// switch Rigidbody to kinematic = false
		GameObject.Find ("lasso").GetComponent<Rigidbody>().isKinematic = false;

		// reset the lasso to its starting point
		GameObject.Find ("Main Camera").GetComponent<throwLasso>().resetLasso();
		
		// Both hit scripts run this check, so whichever rescue finishes last loads scene54.
		if (playSoundScene53.ristenSaved == true && playSoundScene53.ailuSaved == true && playSoundScene53.jorgenSaved == true)
		{
			// Runs only after the lasso has been reset above.
			Application.LoadLevel("scene54");
		}				
		yield return null;
	}		
}
