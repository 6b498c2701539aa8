/*
 * Destroys its own object when it collides with an object tagged "next". Contacts with objects of
 * any other tag are ignored.
 */
using UnityEngine;

[System.Serializable]
public class Next : MonoBehaviour
{
	public virtual  void  OnCollisionEnter ( Collision other  ){
		if ((  other.gameObject.tag == "next" )) UnityEngine.Object.Destroy( this.gameObject );
	}
	
	public virtual  void  Main (){}
}
