/*
 * Each frame, holding the left button plays run3, holding the right plays high2.
 */
using UnityEngine;

[System.Serializable]
public class ContrMoves : MonoBehaviour {

	public void Update () {
		if (Input.GetMouseButton (0)) {
			animation.Play("run3");
		}
		if (Input.GetMouseButton (1)) {
			animation.Play("high2");
		}
	}
}
