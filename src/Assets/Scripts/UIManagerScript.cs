/*
 * Button handlers for menus: storing the chosen language in a static field that the sound scripts
 * read, loading scenes by name, and forwarding character choices to the start scripts on the
 * "Scripts" object.
 */
using UnityEngine;

public class UIManagerScript : MonoBehaviour 
{
	
	/// <summary>
	/// Static, so it outlives scene loads; it is null until ChosenLanguage runs, and the sound
	/// scripts then pick no language clip.
	/// </summary>
	public static string languageFlag;

	public void ChosenLanguage(string languageChosen)
	{
		UIManagerScript.languageFlag = languageChosen;
	}
 
	public void NextScene(string spillSceneFrem)
	{
		Application.LoadLevel(spillSceneFrem);
	}

	public void BackScene(string spillSceneTilbake)
	{
		Application.LoadLevel(spillSceneTilbake);
	}
	
	public void SluttSpill()
	{
		Application.LoadLevel("00_language_menu");
	}
	
	public void ChooseCharacterScene20(string characterChosen)
	{
		// Needs an object named "Scripts" carrying scene20StartGame in the loaded scene.
		GameObject.Find("Scripts").GetComponent<scene20StartGame>().ChooseCharacter(characterChosen);
	}
	
	public void ChooseCharacterScene25(string characterChosen)
	{
		GameObject.Find("Scripts").GetComponent<scene25StartGame>().ChooseCharacter(characterChosen);
	}
	
}
