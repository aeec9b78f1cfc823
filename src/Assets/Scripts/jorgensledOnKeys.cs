/*
 * Plays the sled jump animation while Fire1 is held and the score is under a local limit of ten,
 * and toggles a shadow and sled particles on request.
 */
using UnityEngine;

public class jorgensledOnKeys : MonoBehaviour {

public KeyCode MyKey;
/// <summary>
/// A fixed local limit, separate from the scene EndGame constants the other jump script reads.
/// </summary>
int obstaclesToJumpOver = 10;

 // Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(scene37Generate.score<obstaclesToJumpOver)
		{
			if(Input.GetButton("Fire1"))
			{
		 		GetComponent<Animator>().Play("scene20_Anim_JorgenJump"); 
			}
		}
	}
	
	void ShadowNParticel(string visible)
	{
		// Only the exact strings "true" and "false" act; any other value leaves the shadow and
		// particles unchanged.
		if(visible == "true")
		{
			GameObject.Find("jorgenShadow").renderer.enabled = true;
			GameObject.Find("sledJorgen").particleSystem.enableEmission = true;
		}
		else if(visible == "false")
		{
			GameObject.Find("jorgenShadow").renderer.enabled = false;
			GameObject.Find("sledJorgen").particleSystem.enableEmission = false;
		}
	}
}
