/*
 * Destroys its own game object on its first collision with anything.
 */
using UnityEngine;

[System.Serializable]
public class DestrMove : MonoBehaviour {

	public void OnCollisionEnter (Collision other) {
		Destroy(gameObject);
	}
}
