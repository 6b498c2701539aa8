/*
 * Releasing the mouse over this object's collider removes its game object.
 */
using UnityEngine;

[System.Serializable]
public class DestroyUpgrades : MonoBehaviour {

	public void OnMouseUp () {
		Destroy(gameObject);
	}
}
