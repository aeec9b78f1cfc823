using UnityEngine;

public class scene04_GameController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//play animation when naste is clicked
		if (Input.GetMouseButtonDown (0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit))
			{
				// This uses the same tag and rig name as scene 3, so this scene's objects must
				// carry them.
				if (hit.transform.gameObject.tag == "scene03Naste")
				{
					
					GameObject.Find ("NasteFrontRig").GetComponent<Animator>().Play ("scene03_naste_2");
				}
			}
		}
	}
}
