/*
 * Each frame, loads scene 19 once Hero comes within one unit of this object.
 */
using UnityEngine;

[System.Serializable]
public class ReachLevel : MonoBehaviour {

	public Transform Hero;
	
	public void Update () {
		float dist = Vector3.Distance(Hero.position, transform.position);
		if (dist <= 1) {
			Application.LoadLevel(19);
		}
	}
}
