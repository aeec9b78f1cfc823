using UnityEngine;
using System.Collections;

public class scene53AiluHit : MonoBehaviour 
{
	private bool AiluHitFlag;

	void OnCollisionEnter()
	{
		AiluHitFlag = true;
		playSoundScene53.ailuSaved = true;

		//Play the hit sound:
		AudioSource audio = GameObject.Find("SoundEvents").GetComponent<AudioSource>();
		audio.clip = GameObject.Find("SoundEvents").GetComponent<playSoundEvent>().SoundEvent4;
		audio.Play();

		//Disable the AiluFrontRig collider:
		GameObject.Find("AiluFrontRig").GetComponent<BoxCollider>().enabled = false;
		//And disable the collider of the lasso:
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = false;
		//Disable physics on the lasso:
		GameObject.Find("lasso").GetComponent<Rigidbody>().isKinematic = true;
		//Make lasso invisible:
		GameObject.Find("lasso").GetComponent<SpriteRenderer>().enabled = false;

		//Play animation where Ailu gets hit on her head and falls off the edge:
		GameObject.Find("AiluFrontRig").GetComponent<Animator>().Play("scene53_ailu_front_2");

		//Wait until Ailu has fallen down off the ledge and then let the lasso fall to the ground and continue with the game:
		StartCoroutine(playDragChild());
	}

	void Update()
	{
		if (AiluHitFlag == true) 
		{
			GameObject.Find("lasso").transform.position = transform.position + new Vector3(0.0f, -0.8f, 0.0f);
		}
	}

	IEnumerator playDragChild()
	{
		//Play animation where Ailu falls down off the ledge:
		GameObject.Find("AiluFrontCharacter").GetComponent<Animator>().Play("scene53_ailu_toplevel_2");
		//Wait 2 seconds:
		yield return new WaitForSeconds(2);
		//Enable the collider of the lasso, again:
		GameObject.Find("lasso").GetComponent<SphereCollider>().enabled = true;
		//Make lasso visible again:
		GameObject.Find("lasso").GetComponent<SpriteRenderer>().enabled = true;

		//To stop unsaved characters from dropping down to the ground when the character is saved:
		AiluHitFlag = false;
		//Enable free movement of the object again:
		GameObject.Find("lasso").GetComponent<Rigidbody>().isKinematic = false;

		//To enable the free throw with the Lasso again:
		GameObject.Find("Main Camera").GetComponent<throwLasso>().resetLasso();

		//Load next scene when each character has been saved:
		if (playSoundScene53.ristenSaved == true && playSoundScene53.ailuSaved == true && playSoundScene53.jorgenSaved == true) 
		{
			Application.LoadLevel("scene54");
		}

		yield return null;
	}
}
