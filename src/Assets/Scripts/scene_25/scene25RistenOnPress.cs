/*
 * Plays Risten's throw animation when this object is clicked while enabled.
 */
using UnityEngine;

public class scene25RistenOnPress : MonoBehaviour {
	
	void OnMouseDown(){
		
		if (!enabled) {
			return;
		}
		
		
		GameObject.Find("RistenSideRig").GetComponent<Animator>().Play("scene25_risten_side_throw");

	}
}
