/*
 * Tracks Jorgen's health. Every collision plays his hit animation and takes 20 points, and the
 * health bar's x scale shows the fraction left. At zero it reports the outcome to scene25EndGame,
 * based on which character the player chose.
 */
using UnityEngine;

public class scene25JorgenController : MonoBehaviour {
	
	public float max_Health = 100f;
	public float cur_Health;
	public GameObject healthBar;
		
	// Use this for initialization
	void Start () {
		
		cur_Health = max_Health;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void decreasehealth(){
	
		// From 100, five hits give 80, 60, 40, 20 and 0. The bar scale falls from 0.8 to 0, and
		// the fifth hit ends the game.
		cur_Health = cur_Health - 20;
		float calc_health = cur_Health / max_Health;
		SetHealthBar(calc_health);
		if(cur_Health <= 0)
		{
			if(scene25StartGame.character == "Jorgen"){
				GameObject.Find("Scripts").GetComponent<scene25EndGame>().endGame25JorgenLost();
			}
			else if(scene25StartGame.character == "Risten"){
				GameObject.Find("Scripts").GetComponent<scene25EndGame>().endGame25RistenWon();
			}
		}
		
	}
	
	public void SetHealthBar(float myHealth)
	{
		healthBar.transform.localScale = new Vector3(myHealth, healthBar.transform.localScale.y, healthBar.transform.localScale.z);
	}
	
	void OnCollisionEnter(Collision col)
	{
		GameObject.Find("JorgenSideRig").GetComponent<Animator>().Play("scene25_jorgen_side_hit");
		decreasehealth();
	}
	
}
