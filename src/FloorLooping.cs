/*
 * Each frame sets the Floor animation to loop and plays it at normal speed.
 */
using System;
using UnityEngine;

[Serializable]
public class FloorLooping : MonoBehaviour
{
	public virtual void Update()
	{
		base.animation.wrapMode = WrapMode.Loop;
		base.animation.Play("Floor");
		base.animation["Floor"].speed = 1f;
	}

	public virtual void Main()
	{
	}
}
