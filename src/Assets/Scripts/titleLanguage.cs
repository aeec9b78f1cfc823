/*
 * Sets the title image once at scene start from the shared UIManagerScript.languageFlag, choosing
 * one of four inspector-assigned sprites; an unmatched flag leaves the renderer's current sprite
 * in place.
 */
using UnityEngine;

public class titleLanguage : MonoBehaviour 
{

	public Sprite spriteNorwegian; 
	public Sprite spriteNorthsami; 
	public Sprite spriteLulesami;
	public Sprite spriteSouthsami;
	private SpriteRenderer spriteRenderer;

	// Use this for initialization
	void Start () 
	{
		// Needs a SpriteRenderer on this object, and because Start runs only once, later flag
		// changes are not shown.
		spriteRenderer = GetComponent<SpriteRenderer>();

	if (UIManagerScript.languageFlag == "norwegian")
	{		
	spriteRenderer.sprite = spriteNorwegian;
	}
	else if (UIManagerScript.languageFlag == "northsami")
	{
	spriteRenderer.sprite = spriteNorthsami;	
	}
	else if (UIManagerScript.languageFlag == "lulesami")
	{
	spriteRenderer.sprite = spriteLulesami;	
	}
	else if (UIManagerScript.languageFlag == "southsami")
	{
	spriteRenderer.sprite = spriteSouthsami;	
	}
	}
}
