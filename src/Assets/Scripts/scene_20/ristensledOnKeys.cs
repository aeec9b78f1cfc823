using UnityEngine;

public class ristensledOnKeys : MonoBehaviour {

	public KeyCode MyKey;
	private int obstaclesToJumpOver = 10;
	
	void Start () {
		
	}
	
	void Update () {
		// jump scene20 ristensled with button
		if (scene37Generate.score < obstaclesToJumpOver && Input.GetButton("Fire1"))
		{
			GetComponent<Animator>().Play ("scene20_Anim_RistenJump");
		}

	}
	//call this from another animation to turn particels off / on
	void ShadowNParticel(string visible)
	{
		//turn off shadow and particel system at start of the game
		//turn on when animation is done
		if (visible == "true") {
			// Only exactly "true" or "false" has an effect. Any other string leaves the shadow and
			// emission unchanged.
			GameObject.Find ("ristenShadow").GetComponent<Renderer> ().enabled = true;
			GameObject.Find ("sledRisten").GetComponent<ParticleSystem> ().enableEmission = true;
		} else if (visible == "false") {
			GameObject.Find ("ristenShadow").GetComponent<Renderer> ().enabled = false;
			GameObject.Find ("sledRisten").GetComponent<ParticleSystem> ().enableEmission = false;
		}

	}
	
}
