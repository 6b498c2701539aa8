using UnityEngine;

[System.Serializable]
public class LoadingCutScene2 : MonoBehaviour {

	public Texture2D Game1;                
	public Texture2D Game2;           
	
	/// <summary>
	/// Static, so every instance shares it; Main sets it back to 2 on each visit.
	/// </summary>
	public static int LOADS = 2;      
	
	public void Update () {
		switch (LOADS) {
		case 2:                		
			guiTexture.texture = Game2; 
			break;
		case 1:                		
			guiTexture.texture = Game1; 
			break;
		case 0:                		
			Application.LoadLevel(21);
			break;
		}
	}

	public void GotHit () {
		LOADS--;
	}
	
	public void Main () {
		LOADS = 2;
		// Two ticks, at 1 s and 4.3 s, reach the load case.
		InvokeRepeating("GotHit", 1, 3.3f);
	}
}
