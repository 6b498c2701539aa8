/*
 * Each frame sets looping and plays runwolf at 1.2 times normal speed.
 */
using UnityEngine;

[System.Serializable]
public class TigerLoopAnim : MonoBehaviour {

	public void Update () {
		animation.wrapMode = WrapMode.Loop;
		animation.Play("runwolf");
		animation["runwolf"].speed = 1.2f;
	}
}
