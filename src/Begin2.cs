/*
 * Freezes game time on start, then a left mouse press destroys this object and restores normal
 * time.
 */
using System;
using UnityEngine;

[Serializable]
public class Begin2 : MonoBehaviour
{
	public virtual void Start()
	{
		Time.timeScale = 0;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
		{
			UnityEngine.Object.Destroy(base.gameObject);
			Time.timeScale = 1;
		}
	}

	public virtual void Main()
	{
	}
}
