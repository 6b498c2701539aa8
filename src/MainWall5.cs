/*
 * When a Player-tagged object hits it, prints health, and if health is still positive takes off
 * 100 and loads scene 13.
 */
using UnityEngine;

[System.Serializable]
public class MainWall5 : MonoBehaviour {

	private float health;
	
	public MainWall5 () {
		health = 5000;
	}
	
	public void OnCollisionEnter (Collision hit) {
		if (hit.gameObject.tag == "Player") {
			print (health);
			
			if (health > 0) {
				health -= 100;
				Application.LoadLevel(13);
			}
		}
	}
}
