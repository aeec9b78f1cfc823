/*
 * Lets the player drag a clothing sprite with the mouse and either dress a character with it or
 * send it back. OnMouseDown records the start position and the camera distance, and Update moves
 * the object along the mouse ray at that distance while dragging. The collision callbacks keep a
 * short tag for the body part the item is touching. OnMouseUp checks that tag against which item
 * this is; on a match it plays a sound, destroys the item and swaps the body part's sprite for a
 * clothed one from playSoundScene16 on "Voice". Each match raises the shared static
 * scene16EndGame.clothesScores and ends the game once it equals clothesItems.
 */
using UnityEngine;
 
 public class DragAndDropClothes : MonoBehaviour
 {
     /// <summary>
     /// True between mouse-down and mouse-up; Update only moves the object while it is set.
     /// </summary>
     private bool dragging = false;
     /// <summary>
     /// Camera-to-object distance captured on mouse-down, so the item keeps that depth along the
     /// mouse ray while dragged.
     /// </summary>
     private float distance;
 	/// <summary>
 	/// Position to snap back to when the drop matches no body part.
 	/// </summary>
 	private Vector3 startPosition;
 	private GameObject navnDraObject;
 	/// <summary>
 	/// Set while a collision is in progress and cleared on exit; every drop branch requires it.
 	/// </summary>
 	private bool treffPunkt;
 	/// <summary>
 	/// Tag such as "jorgenHead" set by OnCollisionStay; null after any OnCollisionExit.
 	/// </summary>
 	private string treffObjekt;
 	
 	void Start()
 	{
 		treffPunkt = false;
 	}
 
     void OnMouseDown()
     {
 		// Always this object, so each GameObject.Find comparison below holds only when this object
 		// is the one Find returns for that name.
 		navnDraObject = gameObject;
         distance = Vector3.Distance(transform.position, Camera.main.transform.position);
 		startPosition = transform.position;
         dragging = true;

     }
     
     void OnMouseUp()
     {
 		dragging = false;

 		// Each branch needs contact, the right body-part tag and the right item, so a hat dropped
 		// on the wrong head falls through to the final else.
 		if (treffPunkt == true && treffObjekt == "jorgenHead" && navnDraObject == GameObject.Find("jorgen_hat"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			// Destroy takes effect after the current frame, so the sprite swap and score update
 			// below still run.
 			Destroy(this.gameObject);
 			GameObject.Find("jorgen_front_head_indoor").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().JorgenHat;
 			// The counter is static and shared by every clothing item; with clothesItems of 8, the
 			// eighth correct drop triggers the end, and the == check fires only on reaching that
 			// value.
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "ristenHead" && navnDraObject == GameObject.Find("risten_hat"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("risten_front_head_indoor").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().RistenHat;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "ristenTorso" && navnDraObject == GameObject.Find("skjerfRistenGroup"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();

 			// The torso branch for this character also plays a front animation and a voice line
 			// before the usual sprite swap.
 			GameObject.Find("RistenFrontRig").GetComponent<Animator>().Play("scene16_risten_front_1");
 			AudioSource downLoadAudio = GameObject.Find("Voice").GetComponent<AudioSource>();
 			 // If languageFlag matches none of the four strings, the Voice source keeps whatever
 			 // clip it already had and replays it.
 			 if (UIManagerScript.languageFlag == "norwegian") 
 			 {
 				downLoadAudio.clip = GameObject.Find("Voice").GetComponent<playSoundScene16>().NorwegianSceneXx_2;
 			 } else if(UIManagerScript.languageFlag == "northsami")
 			 {
 				downLoadAudio.clip = GameObject.Find("Voice").GetComponent<playSoundScene16>().NorthsamiSceneXx_2;
 			 }else if(UIManagerScript.languageFlag == "lulesami")
 			 {
 				downLoadAudio.clip = GameObject.Find("Voice").GetComponent<playSoundScene16>().LulesamiSceneXx_2;
 			 }else if(UIManagerScript.languageFlag == "southsami")
 			 {
 				downLoadAudio.clip = GameObject.Find("Voice").GetComponent<playSoundScene16>().SouthsamiSceneXx_2;
 			 }
 			
 			downLoadAudio.Play();
 			
 			Destroy(this.gameObject);
 			GameObject.Find("risten_front_scarf").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().RistenScarf;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "jorgenTorso" && navnDraObject == GameObject.Find("skjerfJorgenGroup"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("jorgen_front_scarf").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().JorgenScarf;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "ristenRightHand" && navnDraObject == GameObject.Find("risten_front_right_mitten1"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("risten_front_right_hand2").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().RistenRightMitten;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "ristenLeftHand" && navnDraObject == GameObject.Find("risten_front_left_mitten1"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("risten_front_left_hand3").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().RistenLeftMitten;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "jorgenRightHand" && navnDraObject == GameObject.Find("jorgen_front_right_mitten2"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("jorgen_front_right_hand1").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().JorgenRightMitten;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else if(treffPunkt == true && treffObjekt == "jorgenLeftHand" && navnDraObject == GameObject.Find("jorgen_front_left_mitten2"))
 		{
 			AudioSource audio = GameObject.Find("SoundEvent").GetComponent<AudioSource>();
 			audio.Play();
 			Destroy(this.gameObject);
 			GameObject.Find("jorgen_front_left_hand1").GetComponent<SpriteRenderer>().sprite = GameObject.Find("Voice").GetComponent<playSoundScene16>().JorgenLeftMitten;
 			scene16EndGame.clothesScores++;
 			if (scene16EndGame.clothesScores == scene16EndGame.clothesItems)
 			{
 				GameObject.Find("Scripts").GetComponent<scene16EndGame>().endGameScene16();
 			}
 		}
 		else
 		{
 			// Any miss, wrong item or drop without contact returns the item to where the drag
 			// began.
 			transform.position = startPosition;
 		}
 
     }
     
     void Update()
     {
         if(dragging)
         {
             // Casts a ray from the camera through the mouse pixel; GetPoint(distance) puts the
             // item that far along it.
             Ray rayPoint = Camera.main.ScreenPointToRay(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0.0f));
             Vector3 newObjPos = rayPoint.GetPoint(distance);
             transform.position = newObjPos;
         }
     }

	void OnCollisionStay(Collision col)
	{
			// Contact with any collider sets this, but a collider not listed below leaves
			// treffObjekt as it was, which is null after an exit.
			treffPunkt = true;
  			if (col.gameObject.name == "jorgen_front_head_indoor") 
  			{
  				treffObjekt = "jorgenHead";
 			} 
 			else if (col.gameObject.name == "risten_front_head_indoor")  
 			{
 				treffObjekt = "ristenHead";
 			}
 			else if (col.gameObject.name == "risten_front_torso")  
 			{
 				treffObjekt = "ristenTorso";
 			}
 			else if (col.gameObject.name == "jorgen_front_torso")  
 			{
 				treffObjekt = "jorgenTorso";
 			}
 			else if (col.gameObject.name == "risten_front_right_hand2")  
 			{
 				treffObjekt = "ristenRightHand";
 			}
 			else if (col.gameObject.name == "jorgen_front_right_hand1")  
 			{
 				treffObjekt = "jorgenRightHand";
 			}
 			else if (col.gameObject.name == "risten_front_left_hand3")  
 			{
 				treffObjekt = "ristenLeftHand";
 			}
 			else if (col.gameObject.name == "jorgen_front_left_hand1")  
 			{
 				treffObjekt = "jorgenLeftHand";
 			}
	}
 	void OnCollisionExit(Collision col)
	{
			// Leaving any collider clears both fields, so a drop counts only if another Stay call
			// has set them since.
			treffObjekt = null; 
			treffPunkt = false;
	}
}
