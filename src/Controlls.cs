/*
 * Releasing the mouse over this object's collider loads scene index 4.
 */
using UnityEngine;

[System.Serializable]
public class Controlls : MonoBehaviour {

	public void OnMouseUp () {
		Application.LoadLevel(4);
	}
}
