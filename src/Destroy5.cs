/*
 * Removes its own game object on any collision, whatever it touched.
 */
using System;
using UnityEngine;

[Serializable]
public class Destroy5 : MonoBehaviour
{
	public virtual void OnCollisionEnter(Collision other)
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void Main()
	{
	}
}
