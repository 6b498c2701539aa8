/*
 * A Player-tagged collision logs health, then, while health is positive, subtracts 100 and loads
 * scene 33.
 */
using UnityEngine;

[System.Serializable]
public class Exit : MonoBehaviour {

	private float health;
	
	public Exit () {
		health = 5000;
	}
	
	public void OnCollisionEnter (Collision hit) {
		if (hit.gameObject.tag == "Player") {
			print (health);
			if (health > 0) {
				health -= 100;
				Application.LoadLevel(33);
			}
		}
	}
}
