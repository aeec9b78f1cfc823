using UnityEngine;

public class scene37Obstacle : MonoBehaviour 
{
	public Vector2 velocityScene37 = new Vector2(-15, 0);
	public Vector2 velocityScene20 = new Vector2(0, 0);

	// Use this for initialization
	void Start () 
	{
		//Move the game object by changing its velocity.
		if (Application.loadedLevelName == "scene37") 
		{
			rigidbody2D.velocity = velocityScene37;
		}
		else if (Application.loadedLevelName == "scene20")
		{
			rigidbody2D.velocity = velocityScene20;
		}
	}

	// Update is called once per frame
	void Update () {
		//After the player has finished the hoppelave in scene37, continue with the rest of the scene.
		if (Application.loadedLevelName == "scene20" && (scene37Generate.score <= - scene20EndGame.obstaclesToJumpOverScene20 || scene37Generate.score >= scene20EndGame.obstaclesToJumpOverScene20)) 
		{
			rigidbody2D.velocity = new Vector2(0, 0);
		}
		else if (Application.loadedLevelName == "scene37" && scene37Generate.score >= scene37EndGame.obstaclesToJumpOver)
		{
			rigidbody2D.velocity = new Vector2(0, 0);
		}
	}
}
