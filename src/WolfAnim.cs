/*
 * Start and Update have empty bodies, so this component takes no action.
 */
using UnityEngine;

[System.Serializable]
public class WolfAnim : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	}
}
