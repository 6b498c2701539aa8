/*
 * A Player collision prints the wall's health and, while health is above zero, takes away 100 and
 * loads scene index 11.
 */
using System;
using UnityEngine;

[Serializable]
public class MainWall2 : MonoBehaviour
{
	private float health;

	public MainWall2()
	{
		health = 5000f;
	}

	public virtual void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Player")
		{
			print(health);
			if (!(health <= 0))
			{
				health -= 100;
				Application.LoadLevel(11);
			}
		}
	}

	public virtual void Main()
	{
	}
}
