/*
 * Scrolls this renderer's main texture horizontally over time in certain scenes while the run is
 * still going, and puts the saved offset back on disable. In scene37 and scene20 the scrolling
 * depends on the static score in scene37Generate; scenes 43, 51 and 52 scroll without that check.
 */
using UnityEngine;

public class OffsetScroller : MonoBehaviour 
{

public float scrollSpeed;
private Vector2 savedOffset;

void Start () 
{
    // sharedMaterial is the material asset shared by every renderer using it, so the offset change
    // shows on all of them.
    savedOffset = renderer.sharedMaterial.GetTextureOffset ("_MainTex");
}

void Update () 
{
	if(Application.loadedLevelName == "scene37" && scene37Generate.score <scene37EndGame.obstaclesToJumpOver)
	{
		// Repeat wraps into [0,1): with scrollSpeed 0.25 at Time.time 6, 1.5 wraps to 0.5; only x
		// changes.
		float x = Mathf.Repeat (Time.time * scrollSpeed, 1);
    	Vector2 offset = new Vector2 (x, savedOffset.y);
    	renderer.sharedMaterial.SetTextureOffset ("_MainTex", offset);
	}
	else if(Application.loadedLevelName == "scene20" && scene37Generate.score >-scene20EndGame.obstaclesToJumpOverScene20 && scene37Generate.score <scene20EndGame.obstaclesToJumpOverScene20)
	{
		float x = Mathf.Repeat (Time.time * scrollSpeed, 1);
    	Vector2 offset = new Vector2 (x, savedOffset.y);
    	renderer.sharedMaterial.SetTextureOffset ("_MainTex", offset);
	}
	else if(Application.loadedLevelName == "scene43" || Application.loadedLevelName == "scene51" || Application.loadedLevelName == "scene52")
	{
		float x = Mathf.Repeat (Time.time * scrollSpeed, 1);
    	Vector2 offset = new Vector2 (x, savedOffset.y);
    	renderer.sharedMaterial.SetTextureOffset ("_MainTex", offset);
	}
}

void OnDisable () 
{
    renderer.sharedMaterial.SetTextureOffset ("_MainTex", savedOffset);
}
					
}
