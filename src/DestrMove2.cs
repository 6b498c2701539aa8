/*
 * Removes this game object as soon as any collision with it begins.
 */
using UnityEngine;

[System.Serializable]
public class DestrMove2 : MonoBehaviour {

	public void OnCollisionEnter (Collision other) {
		Destroy (gameObject);
	}
}
