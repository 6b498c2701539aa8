using UnityEngine;

[System.Serializable]
public class CameraAnim : MonoBehaviour {

	public Texture2D screen1;               
	public Texture2D screen2;              

	/// <summary>
	/// Static, so every instance shares it; Main sets it back to 2 on each visit.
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
		LOADS = 2;
		// First tick after 1 s, then every 4.3 s: load at about 5.3 s.
		InvokeRepeating("GotHit", 1, 4.3f);
	}
}
