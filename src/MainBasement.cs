/*
 * On contact with a Player-tagged object, prints health, and while health is above zero subtracts
 * 100 and loads scene 23.
 */
using UnityEngine;

[System.Serializable]
public class MainBasement : MonoBehaviour {

	private float health;
	
	public MainBasement () {
		health = 5000;
	}
	
	public void OnCollisionEnter (Collision hit) {
		if (hit.gameObject.tag == "Player") {
			print (health);
			if (health > 0) {
				health -= 100;
				Application.LoadLevel(23);
			}
		}
	}
}
