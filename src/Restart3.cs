/*
 * Releasing the mouse over this object's collider loads scene index 15.
 */
using UnityEngine;

[System.Serializable]
public class Restart3 : MonoBehaviour
{
	public virtual  void  OnMouseUp (){
		Application.LoadLevel( 15 );
	}
	
	public virtual  void  Main (){}
}
