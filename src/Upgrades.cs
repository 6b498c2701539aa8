/*
 * Releasing the mouse over this object's collider loads scene index 9.
 */
using UnityEngine;

[System.Serializable]
public class Upgrades : MonoBehaviour {

	public void OnMouseUp () {
		Application.LoadLevel(9);
	}
}
