/*
 * While the left button is held, the object slides along x against horizontal mouse movement.
 */
using UnityEngine;

[System.Serializable]
public class FPSCUT : MonoBehaviour {

	public float speed;
	public float rotateSpeed;

	public FPSCUT () {
		speed = 0.1f;
		rotateSpeed = 3.0f;
	}
	public void Start () {
	}
	
	public void Update () {
		if (Input.GetMouseButton (0)) {
			Vector3 pos = transform.position;
			// For example, axis 10, speed 0.1 and deltaTime 0.02 give 10 × 0.1 × 0.02 = 0.02 units
			// to the left.
			pos.x -= Input.GetAxis ("Mouse X") * speed * Time.deltaTime; 
			transform.position = pos;
		}
	}
}
