using System;
using UnityEngine;

[Serializable]
public class Counter2 : MonoBehaviour
{
	public Transform coin2;

	public AudioClip moneySound2;

	/// <summary>
	/// Any collider entering counts, not only the player.
	/// </summary>
	public virtual void OnTriggerEnter(Collider info)
	{
		UnityEngine.Object.Instantiate(coin2, base.gameObject.transform.position, Quaternion.identity);
		// The coin goes this frame, so the sound plays from a source of its own.
		AudioSource.PlayClipAtPoint(moneySound2, base.gameObject.transform.position);
		UnityEngine.Object.Destroy(base.gameObject);
		// Each pickup adds 100, e.g. three coins give 300.
		score.gscore += 100;
	}

	public virtual void Main()
	{
	}
}
