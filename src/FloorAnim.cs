/*
 * Every frame, plays the "Floor" animation if box7 is within 20 units and stops it if box8 is 10
 * or more units away. Stop runs after Play, so when both hold, the animation ends up stopped.
 */
using UnityEngine;

[System.Serializable]
public class FloorAnim : MonoBehaviour
{
	public Transform box7;
	public Transform box8;

	public virtual  void  Update (){
		float distance = Vector3.Distance( box7.position, this.transform.position );
		float distance2 = Vector3.Distance( box8.position, this.transform.position );
		if ((  !( distance > 20 ) )) this.animation.Play( "Floor" );
		this.animation[ "Floor" ].speed = 0.6f;
		if ((  !( distance2 < 10 ) )) this.animation.Stop( "Floor" );
	}
	
	public virtual  void  Main (){}
}
