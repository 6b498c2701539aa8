/*
 * Releasing the mouse over this object's collider loads scene index 3.
 */
using System;
using UnityEngine;

[Serializable]
public class QuitButton : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		Application.LoadLevel(3);
	}

	public virtual void Main()
	{
	}
}
