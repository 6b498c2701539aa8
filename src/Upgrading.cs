/*
 * Freezes time on start; a left click removes this object, restores time, deducts 2000 from
 * score.gscore and spawns screen in its place.
 */
using UnityEngine;

[System.Serializable]
public class Upgrading : MonoBehaviour {

	public Transform screen;
	
	public void Start () {
		Time.timeScale = 0;
	}
	
	public void Update () {
		if (Input.GetMouseButton (0)) {
			// Destroy takes effect at frame end, so the lines after it still run.
			Destroy(gameObject);
			Time.timeScale = 1;
			score.gscore -= 2000;
			Instantiate(screen, gameObject.transform.position, Quaternion.identity);
		}
	}
}
