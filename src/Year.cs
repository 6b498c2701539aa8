using UnityEngine;

[System.Serializable]
public class Year : MonoBehaviour
{
	public Texture2D screen1;
	public Texture2D screen2;
	[System.NonSerialized]
	public static int LOADS = 2;

	public virtual  void  Update (){
		int switch1 = LOADS;
		if (switch1 == 2) {
			this.guiTexture.texture = screen2;
		}
		else if (switch1 == 1) {
			this.guiTexture.texture = screen1;
		}
		else if (switch1 == 0) {
			Application.LoadLevel( 8 );
		}
	}

	public virtual  void  GotHit (){
		LOADS--;
	}

	public virtual  void  Main (){
		LOADS = 2;
		// Decrements after 1 s and then every 1.1 s. Screen2 shows first, screen1 at 1 s, and
		// scene 8 loads at 2.1 s.
		InvokeRepeating( "GotHit", ( ( float )1 ), 1.1f );
	}
}
