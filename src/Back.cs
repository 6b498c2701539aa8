/*
 * Releasing the mouse over this object's collider loads scene index 3.
 */
using UnityEngine;

[System.Serializable]
public class Back : MonoBehaviour {

	public void OnMouseUp () {
		Application.LoadLevel(3);
	}
}
