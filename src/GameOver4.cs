/*
 * Releasing the mouse over this object's collider loads scene index 22.
 */
using UnityEngine;

[System.Serializable]
public class GameOver4 : MonoBehaviour {

	public void OnMouseUp () {
		Application.LoadLevel(22);
	}
}
