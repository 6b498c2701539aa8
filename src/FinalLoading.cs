using UnityEngine;

[System.Serializable]
public class FinalLoading : MonoBehaviour {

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
			Application.LoadLevel(32);
			break;
		}
	}
	
	public void GotHit () {
		LOADS--;
	}
	
	public void Main () {
		LOADS = 2;
		// Ticks at 1 s then 3.3 s; scene 32 loads afterwards.
		InvokeRepeating("GotHit", 1, 2.3f);
	}
}
