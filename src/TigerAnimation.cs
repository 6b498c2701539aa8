/*
 * Plays the right animation once at start at 0.3 of normal speed.
 */
using UnityEngine;

[System.Serializable]
public class TigerAnimation : MonoBehaviour
{
    

	public		void 	Start () 
	{
                animation.Play("right");
                animation["right"].speed = 0.3f;
            
    }
}
