/*
 * A collision from a Player-tagged object prints health, then, while health stays positive, lowers
 * it by 100 and loads scene 22.
 */
using UnityEngine;

[System.Serializable]
public class MainWallCut : MonoBehaviour {

	private float health;

	public MainWallCut () {
		health = 5000;
	}
	
	public void OnCollisionEnter (Collision hit) {
		if (hit.gameObject.tag == "Player") {
			print (health);
			
			if (health > 0) {
				health -= 100;
				Application.LoadLevel(22);
			}
		}
	}
}
