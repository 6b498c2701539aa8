/*
 * Releasing the mouse over this object's collider loads scene index 9.
 */
using System;
using UnityEngine;

[Serializable]
public class Restart : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		Application.LoadLevel(9);
	}

	public virtual void Main()
	{
	}
}
