/*
 * Computer-controlled Risten plays her throw animation three seconds in and every three seconds
 * after that, until gameFinish is set.
 */
using UnityEngine;

public class scene25RistenRobot : MonoBehaviour {
		
	void Start() {
        InvokeRepeating("LaunchRistenSnowball", 3f, 3f);
    }
	
	void LaunchRistenSnowball() {
	    
		if (!enabled) {
	        return;
	    }
		GameObject.Find("RistenSideRig").GetComponent<Animator>().Play("scene25_risten_side_throw");

    }
	
	void Update () {
		
		if(playSoundScene25.gameFinish == true){
			CancelInvoke();
		}
		
	}
}
