/*
 * Spins the object 5 degrees per frame around the world vertical axis.
 */
using System;
using UnityEngine;

[Serializable]
public class RotateCapsule : MonoBehaviour
{
	public virtual void Update()
	{
		base.transform.Rotate(0, 5, 0, Space.World);
	}

	public virtual void Main()
	{
	}
}
