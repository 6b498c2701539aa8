/*
 * Shows Game2, then Game1, then loads scene 18. The shared static LOADS is counted down by GotHit,
 * which InvokeRepeating calls first after 1 second and then every 3.3 seconds.
 */
using UnityEngine;

[System.Serializable]
public class LoadingSceneCut : MonoBehaviour
{
	public Texture2D Game1;
	public Texture2D Game2;
	[System.NonSerialized]
	public static int LOADS = 2;

	public virtual  void  Update (){
		if (LOADS == 2) {
			this.guiTexture.texture = Game2;
		}
		else if (LOADS == 1) {
			this.guiTexture.texture = Game1;
		}
		else if (LOADS == 0) {
			Application.LoadLevel( 18 );
		}
	}

	public virtual  void  GotHit (){
		LOADS--;
	}

	/// <summary>
	/// LOADS is static and keeps its value across scene loads, so it is reset here before the
	/// countdown starts. Game2 then shows for about 1 s and Game1 until about 4.3 s.
	/// </summary>
	public virtual  void  Main (){
		LOADS = 2;
		InvokeRepeating( "GotHit", 1, 3.3f );
	}
}
