/*
 * While the left mouse button is held, moves the object sideways against horizontal mouse motion;
 * its forward and back translations are equal, giving no net forward movement.
 */
using System;
using UnityEngine;

[Serializable]
public class FPS2 : MonoBehaviour
{
	public float speed;

	public float rotateSpeed;

	public FPS2()
	{
		speed = 0.1f;
		rotateSpeed = 3f;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
		{
			// With speed 0.1, Mouse X 2 and a 0.02 s frame, x drops by 0.004.
			float x = base.transform.position.x - Input.GetAxis("Mouse X") * speed * Time.deltaTime;
			Vector3 position = base.transform.position;
			position.x = x;
			base.transform.position = position;
			base.transform.Translate(Vector3.forward * speed);
			base.transform.Translate(Vector3.back * speed);
		}
	}

	public virtual void Main()
	{
	}
}
