/*
 * Computer-controlled Jorgen plays his throw animation three seconds in and every three seconds
 * after that, until scene25EndGame sets gameFinish.
 */
using UnityEngine;

public class scene25JorgenRobot : MonoBehaviour {
	
	void Start() {
        InvokeRepeating("LaunchJorgenSnowball", 3f, 3f);
    }
	
	void LaunchJorgenSnowball() {
        if (!enabled) {
	        return;
	    }
		GameObject.Find("JorgenSideRig").GetComponent<Animator>().Play("scene25_jorgen_side_throw");
    }
	
	void Update () {
		
		if(playSoundScene25.gameFinish == true){
			CancelInvoke();
		}
		
	}
	
	
}
