/*
 * While the left mouse button is held, each frame moves this object along world x, opposite to the
 * horizontal mouse movement and scaled by speed and frame time.
 */
using UnityEngine;

[System.Serializable]
public class FPS3 : MonoBehaviour
{
	public float speed;
	public float rotateSpeed;

	public FPS3()
	{
		speed = 0.1f;
		rotateSpeed = 3f;
	}

	public virtual  void  Update (){
		if ((  Input.GetMouseButton( 0 ) )) {
			Vector3 position = this.transform.position;
			// For example, with Mouse X at 2, speed 0.1 and deltaTime 0.02, x drops by 0.004.
			position.x = ( ( this.transform.position.x - ( ( Input.GetAxis( "Mouse X" ) * speed ) * Time.deltaTime ) ) );
			this.transform.position = position;
			this.transform.Translate( Vector3.forward * speed );
			// This follows a forward move of the same size, so together they leave the position as
			// it was.
			this.transform.Translate( Vector3.back * speed );
		}
	}
	
	public virtual  void  Main (){}
}
