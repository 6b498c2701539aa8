using UnityEngine;

[System.Serializable]
public class CameraAnim : MonoBehaviour {

	public Texture2D screen1;               
	public Texture2D screen2;              

	/// <summary>
	/// Static, so the count survives scene reloads; it is never reset to 2.
	/// </summary>
	public static int LOADS = 2;       
	
	public void Update () {
		switch (LOADS) {
		case 2:                			
			guiTexture.texture = screen2;  
			break;
		case 1:               		
			guiTexture.texture = screen1; 
			break;
		case 0:                        
			Application.LoadLevel(20);
			break;
		}
	}
	
	public void GotHit () {
		// Past 0 it keeps dropping to -1, -2, matching no case.
		LOADS--;
	}
	
	public void Main () {
		// First tick after 1 s, then every 4.3 s: load at about 5.3 s.
		InvokeRepeating("GotHit", 1, 4.3f);
	}
}
