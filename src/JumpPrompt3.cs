/*
 * Each time an object tagged "Player" collides with this one, a new JumpPrompt copy is spawned at
 * this object's position, so repeated contacts spawn repeated copies.
 */
using UnityEngine;

[System.Serializable]
public class JumpPrompt3 : MonoBehaviour
{
	public Transform JumpPrompt;

	public virtual  void  OnCollisionEnter ( Collision other  ){
		if ((  other.gameObject.tag == "Player" )) {
			UnityEngine.Object.Instantiate( this.JumpPrompt, this.gameObject.transform.position, Quaternion.identity );
		}
	}
	
	public virtual  void  Main (){}
}
