/*
 * Spawns obstacle clones on timers and sets how each is placed, based on which scene is loaded.
 * Start chooses, by scene name, which creation methods InvokeRepeating calls and the position,
 * rotation and scale each kind of clone gets. Each creation method instantiates its prefab,
 * applies those stored values and keeps only the newest clone in a field. Update asks for that
 * newest clone per kind to be destroyed after seven seconds. The static score is reset here and
 * read by scene37Obstacle to decide when obstacles stop moving.
 */
using UnityEngine;

public class scene37Generate : MonoBehaviour 
{
	//Objects:
	//
	//Game objects that contain the prefabs with the static sprites.
	public GameObject bushesObstacle;
	public GameObject snowpileObstacle;
	public GameObject grouseObstacle;
	public GameObject backgroundObstacle;

	//Cloned game objects.
	private GameObject bushesPrefabClone;
	private GameObject snowpilePrefabClone;
	private GameObject grousePrefabClone;
	private GameObject backgroundObstPrefabClone;
	
	//Game object's position, rotation and scale.
	private Vector3 positionBush;
	private Vector3 positionSnowpile;
	private Vector3 positionGrouse;
	private Vector3 positionBackgroundObstacles;
	private Vector3 rotationBush;
	private Vector3 rotationSnowpile;
	private Vector3 rotationGrouse;
	private Vector3 rotationBackgroundObstacles;
	private Vector3 scaleBush;
	private Vector3 scaleSnowpile;
	private Vector3 scaleGrouse;
	private Vector3 scaleBackgroundObstacles;

	//Score keeper
	public static int score;

	// Use this for initialization
	void Start () 
	{
		score = 0;
		// In any scene other than these two, nothing is scheduled and all the vectors stay at
		// zero.
		if (Application.loadedLevelName == "scene37") 
		{
			// InvokeRepeating takes a method name, a first delay and a repeat interval in seconds,
			// so bushes appear at 1, 6, 11 s and so on.
			InvokeRepeating("CreateObstacleBush", 1, 5);
			InvokeRepeating("CreateObstacleSnowpile", 3, 8);
			InvokeRepeating("CreateObstacleGrouse", 5, 13);
			
			//Position:
			positionBush = new Vector3(17, -4, -64);
			positionSnowpile = new Vector3(15, -4, -64);
			positionGrouse = new Vector3(18, -4, -64);
			
			//Rotation:
			rotationBush = new Vector3(0,0,0);
			rotationSnowpile = new Vector3(0,0,0);
			rotationGrouse = new Vector3(0,0,0);
			
			//Scale:
			scaleBush = new Vector3(1,1,1);
			scaleSnowpile = new Vector3(1,1,1);
			scaleGrouse = new Vector3(1,1,1);
		}
		else if (Application.loadedLevelName == "scene20") 
		{
			InvokeRepeating("CreateObstacleBush", 1, 5);
			InvokeRepeating("CreateObstacleSnowpile", 3, 8);
			InvokeRepeating("CreateObstacleGrouse", 5, 13);
			// Only scene20 spawns background obstacles, first at 0 s and then every 4 s; their
			// transform values are set only in this branch.
			InvokeRepeating("CreateObstacleBackround", 0, 4);
			
			//Position:
			positionBush = new Vector3(5, -5, -76);
			positionSnowpile = new Vector3(7, -6, -76);
			positionGrouse = new Vector3(10, -7, -76);
			positionBackgroundObstacles = new Vector3(20, -10, -75);
			
			//Rotation:
			rotationBush = new Vector3(0,0,-15);
			// Euler angles are in degrees, so the obstacles are tilted about z, by 22 degrees for
			// snowpiles.
			rotationSnowpile = new Vector3(0,0,-22);
			rotationGrouse = new Vector3(0,0,-15);
			rotationBackgroundObstacles = new Vector3(0, 0, 0);
			
			//Scale:
			scaleBush = new Vector3(1,1,1);
			scaleSnowpile = new Vector3(1,1,1);
			scaleGrouse = new Vector3(1,1,1);
			scaleBackgroundObstacles = new Vector3(1, 1, 1);
		}

	}
	
	// Update is called once per frame
	void Update () 
	{
		// Destroy the game objects after a set amount of time:
		Destroy(bushesPrefabClone, 7.0f);
		Destroy(snowpilePrefabClone, 7.0f);
		Destroy(grousePrefabClone, 7.0f);
		if (Application.loadedLevelName == "scene20") 
		{
			// The background clone is only created in scene20.
			Destroy (backgroundObstPrefabClone, 7.0f);
		}
	}

	void OnGUI()
	{
	}

	//Start Methods
	//Create clones of the prefab objects and define their position, rotation and scale parameters.
	void CreateObstacleBush()
	{
		// The "as" cast gives null if Instantiate returns something that is not a GameObject.
		bushesPrefabClone = Instantiate(bushesObstacle) as GameObject;
		bushesPrefabClone.transform.position = positionBush;
		bushesPrefabClone.transform.eulerAngles = rotationBush;
		bushesPrefabClone.transform.localScale = scaleBush;
	}

	void CreateObstacleSnowpile()
	{
		snowpilePrefabClone = Instantiate(snowpileObstacle) as GameObject;
		snowpilePrefabClone.transform.position = positionSnowpile;
		snowpilePrefabClone.transform.eulerAngles = rotationSnowpile;
		snowpilePrefabClone.transform.localScale = scaleSnowpile;
	}

	void CreateObstacleGrouse()
	{
		grousePrefabClone = Instantiate(grouseObstacle) as GameObject;
		grousePrefabClone.transform.position = positionGrouse;
		grousePrefabClone.transform.eulerAngles = rotationGrouse;
		grousePrefabClone.transform.localScale = scaleGrouse;
	}

	void CreateObstacleBackround()
	{
		backgroundObstPrefabClone = Instantiate(backgroundObstacle) as GameObject;
		backgroundObstPrefabClone.transform.position = positionBackgroundObstacles;
		backgroundObstPrefabClone.transform.eulerAngles = rotationBackgroundObstacles;
		backgroundObstPrefabClone.transform.localScale = scaleBackgroundObstacles;
	}

}
