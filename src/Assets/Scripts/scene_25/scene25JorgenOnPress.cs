/*
 * Plays Jorgen's throw animation when this object is clicked while enabled.
 */
using UnityEngine;

public class scene25JorgenOnPress : MonoBehaviour {
	
	void OnMouseDown(){
		
		if (!enabled) {
			return;
		}
		
		GameObject.Find("JorgenSideRig").GetComponent<Animator>().Play("scene25_jorgen_side_throw");
	
	}
}
