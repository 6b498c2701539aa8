/*
 * On contact with a Player-tagged object, plays the running clip once. A right mouse button held
 * at that moment turns the audio source off.
 */
using System;
using UnityEngine;

[Serializable]
public class RunningSound2 : MonoBehaviour
{
	public AudioClip RunningSound;

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player")
		{
			base.audio.PlayOneShot(RunningSound);
		}
		if (Input.GetMouseButton(1))
		{
			base.audio.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
