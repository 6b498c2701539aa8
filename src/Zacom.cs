using UnityEngine;

[System.Serializable]
public class Zacom : MonoBehaviour {

	public Texture2D wait1;
	public Texture2D wait2;
	
	/// <summary>
	/// Static and never reset; later visits load scene 35 immediately.
	/// </summary>
	public static int LOADS = 2;  
	
	public void Update () {
		switch (LOADS) {
		case 2:                				
			guiTexture.texture = wait2; 
			break;
		case 1:                		
			guiTexture.texture = wait1; 
			break;
		case 0:                		
			Application.LoadLevel(35);
			break;
		}
	}

	public void GotHit () {
		LOADS--;
	}
	
	public void Main () {
		// Ticks at 1 s and 4.3 s drive two image swaps.
		InvokeRepeating("GotHit", 1, 3.3f);
	}
}
