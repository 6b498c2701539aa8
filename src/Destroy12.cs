/*
 * Destroys the object this script is on as soon as it collides with anything.
 */
using UnityEngine;

[System.Serializable]
public class Destroy12 : MonoBehaviour
{
	public virtual  void  OnCollisionEnter ( Collision other  ){
		UnityEngine.Object.Destroy( this.gameObject );
	}
	
	public virtual  void  Main (){}
}
