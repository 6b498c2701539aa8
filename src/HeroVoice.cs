/*
 * Plays JumpSound2 when this object collides with anything while the right mouse button is held.
 */
using UnityEngine;

[System.Serializable]
public class HeroVoice : MonoBehaviour
{
	public AudioClip JumpSound2;

	public virtual  void  OnCollisionEnter ( Collision other  ){
		if ((  Input.GetMouseButton( 1 ) )) this.audio.PlayOneShot( JumpSound2 );
	}
	
	public virtual  void  Main (){}
}
