using UnityEngine;

[System.Serializable]
public class MarsSpiders : MonoBehaviour {

	public Texture2D wait1;
	public Texture2D wait2;
	
	/// <summary>
	/// Static, so it stays 0 or below after the first run.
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
			Application.LoadLevel(3);
			break;
		}
	}
	
	public void GotHit () {
		LOADS--;
	}
	
	public void Main () {
		// Scene 3 loads after ticks at 1 s and 4.3 s.
		InvokeRepeating("GotHit", 1, 3.3f);
	}
}
