/*
 * Each frame, loads scene 24 once Hero comes within nine units of this object.
 */
using UnityEngine;

[System.Serializable]
public class ReachLevel2 : MonoBehaviour {

	public Transform Hero;
	
	public void Update () {
		float dist = Vector3.Distance (Hero.position, transform.position);
		if (dist <= 9) {
			Application.LoadLevel(24);
		}
	}
}
