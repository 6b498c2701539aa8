/*
 * Shows screen2, then screen1, then loads scene 8. Its own static LOADS is counted down by GotHit,
 * which InvokeRepeating calls first after 1 second and then every 1.1 seconds.
 */
using UnityEngine;

[System.Serializable]
public class Year : MonoBehaviour
{
	public Texture2D screen1;
	public Texture2D screen2;
	[System.NonSerialized]
	public static int LOADS = 2;

	public virtual  void  Update (){
		if (LOADS == 2) {
			this.guiTexture.texture = screen2;
		}
		else if (LOADS == 1) {
			this.guiTexture.texture = screen1;
		}
		else if (LOADS == 0) {
			Application.LoadLevel( 8 );
		}
	}

	public virtual  void  GotHit (){
		LOADS--;
	}

	/// <summary>
	/// LOADS is static and survives scene loads, so it is reset here before scheduling. screen2
	/// then shows for about 1 s and screen1 until about 2.1 s.
	/// </summary>
	public virtual  void  Main (){
		LOADS = 2;
		InvokeRepeating( "GotHit", 1, 1.1f );
	}
}
