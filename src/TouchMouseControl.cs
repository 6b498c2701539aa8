/*
 * Plays walk or idle animations from the WASD keys and moves the object through a
 * CharacterController, with jumping and gravity.
 */
using System;
using UnityEngine;

[Serializable]
public class TouchMouseControl : MonoBehaviour
{
	public float speed;

	public float jumpSpeed;

	public float gravity;

	private Vector3 moveDirection;

	public TouchMouseControl()
	{
		speed = 10f;
		jumpSpeed = 8f;
		gravity = 20f;
		moveDirection = Vector3.zero;
	}

	public virtual void Start()
	{
		base.animation["walk"].speed = 1.1f;
	}

	public virtual void Update()
	{
		// Keys are tested in the order a, s, w, d. A key released this frame skips the remaining
		// checks and leaves the current animation playing, so idle only starts on a frame with
		// none of the four held or just released.
		if (Input.GetKey("a"))
		{
			base.animation.Play("walk");
		}
		else
		{
			if (Input.GetKeyUp("a"))
			{
			}
			else if (Input.GetKey("s"))
			{
				base.animation.Play("walk");
			}
			else
			{
				if (Input.GetKeyUp("s"))
				{
				}
				else if (Input.GetKey("w"))
				{
					base.animation.Play("walk");
				}
				else
				{
					if (Input.GetKeyUp("w"))
					{
					}
					else if (Input.GetKey("d"))
					{
						base.animation.Play("walk");
					}
					else
					{
						if (Input.GetKeyUp("d"))
						{
						}
						else
						{
							base.animation.Play("idle");
						}
					}
				}
			}
		}
		CharacterController characterController = (CharacterController)base.GetComponent(typeof(CharacterController));
		if (characterController.isGrounded)
		{
			// On the ground, velocity is rebuilt each frame from the input axes, turned into world
			// space and scaled by speed. In the air, the last horizontal velocity carries on.
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			moveDirection = base.transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			if (Input.GetButton("Jump"))
			{
				moveDirection.y = jumpSpeed;
			}
		}
		// Gravity builds up while airborne: a jump at 8 loses 20 per second and peaks after 0.4 s.
		moveDirection.y -= gravity * Time.deltaTime;
		characterController.Move(moveDirection * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
