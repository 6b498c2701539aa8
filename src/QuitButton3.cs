/*
 * Releasing the mouse over this object's collider loads scene index 3.
 */
using UnityEngine;

[System.Serializable]
public class QuitButton3 : MonoBehaviour
{
	public virtual  void  OnMouseUp (){
		Application.LoadLevel( 3 );
	}
	
	public virtual  void  Main (){}
}
