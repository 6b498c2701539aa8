/*
 * When an object tagged "ball" collides with this one, four assigned prefabs are spawned at this
 * object's position with no rotation, and two clips play through its AudioSource. Collisions with
 * objects of any other tag do nothing.
 */
using UnityEngine;

[System.Serializable]
public class Explosion : MonoBehaviour
{
	public Transform explosion;
	public AudioClip ExplosionSound;
	public Transform Fire;
	public AudioClip FireSound;
	public Transform Fire2;
	public Transform Zera;

	public virtual  void  OnCollisionEnter ( Collision other  ){
		if ((  other.gameObject.tag == "ball" )) {
			UnityEngine.Object.Instantiate( this.explosion, this.gameObject.transform.position, Quaternion.identity );
			// PlayOneShot does not interrupt a clip that is already playing, so the explosion and
			// fire sounds overlap on the same AudioSource.
			this.audio.PlayOneShot( ExplosionSound );
			UnityEngine.Object.Instantiate( this.Fire, this.gameObject.transform.position, Quaternion.identity );
			this.audio.PlayOneShot( FireSound );
			UnityEngine.Object.Instantiate( this.Fire2, this.gameObject.transform.position, Quaternion.identity );
			UnityEngine.Object.Instantiate( this.Zera, this.gameObject.transform.position, Quaternion.identity );
		}
	}
	
	public virtual  void  Main (){}
}
