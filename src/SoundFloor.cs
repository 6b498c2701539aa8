/*
 * Plays BOXSound once through this object's AudioSource each time an object tagged "Player"
 * collides with it.
 */
using UnityEngine;

[System.Serializable]
public class SoundFloor : MonoBehaviour
{
	public AudioClip BOXSound;

	public virtual  void  OnCollisionEnter ( Collision other  ){
		if ((  other.gameObject.tag == "Player" )) this.audio.PlayOneShot( BOXSound );
	}
	
	public virtual  void  Main (){}
}
