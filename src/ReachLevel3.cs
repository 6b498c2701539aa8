/*
 * Each frame, loads scene 25 once Hero comes within one unit of this object.
 */
using UnityEngine;

[System.Serializable]
public class ReachLevel3 : MonoBehaviour {

	public Transform Hero;
	
	public void Update () {
		float dist = Vector3.Distance(Hero.position, transform.position);
		if (dist <= 1) {
			Application.LoadLevel(25);
		}
	}
}
