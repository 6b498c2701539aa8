/*
 * When an object tagged "Player" collides with this one, logs health and, while health is above 0,
 * subtracts 100 and loads scene index 14.
 */
using UnityEngine;

[System.Serializable]
public class MainWall4 : MonoBehaviour
{
	private float health;

	public MainWall4()
	{
		// Health is private and not serialized, so this value holds. 5000 in steps of 100 allows
		// 50 loads before the check fails.
		this.health = 5000f;
	}

	public virtual  void  OnCollisionEnter ( Collision hit  ){
		if ((  hit.gameObject.tag == "Player" )) {
			print( this.health );
			if ((  this.health > 0 )) {
				this.health -= 100f;
				Application.LoadLevel( 14 );
			}
		}
	}
	
	public virtual  void  Main (){}
}
