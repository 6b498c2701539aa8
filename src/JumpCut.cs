/*
 * Runs the run3 animation from start, switches to high2 on touching a bridge-tagged object, and
 * launches upward with a jump sound when a collision happens while the left button is held.
 */
using UnityEngine;

[System.Serializable]
public class JumpCut : MonoBehaviour {

	public int jumpHeight;
	private bool high2;
	private bool run3;
	public AudioClip JumpSound;
	
	public JumpCut () {
		jumpHeight = 8;
		run3 = true;
	}
	
	public void Start () {
		animation.Play("run3");
		animation["run3"].speed = 1.1f;
	}
			
	public void OnCollisionEnter (Collision other) {
		if (other.gameObject.tag == "bridge") { 
			high2 = true;
			run3 = false;
			animation.Stop("run3");
			animation.Play("high2");  
		}
		else {
			animation.Play("run3");
		}
		// The jump is tested only inside a collision, so the button must be down at the moment of
		// contact.
		if (Input.GetMouseButton (0)) {
			Vector3 velocity = rigidbody.velocity;
			// Only the vertical part of the velocity is replaced, so horizontal speed is kept.
			velocity.y = jumpHeight;
			rigidbody.velocity = velocity;
			audio.PlayOneShot(JumpSound); 
			animation.Stop("run3");  
			animation.Play("high2");   
			animation["high2"].speed = 0.4f;
		}
	}
}
