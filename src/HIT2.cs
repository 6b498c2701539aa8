/*
 * Plays the hit2 animation once at start at a fifth of normal speed.
 */
using UnityEngine;
[System.Serializable]
public class HIT2 : MonoBehaviour
{
    

	public		void 	Start () 
	{
        animation.Play("hit2");
        animation["hit2"].speed = 0.2f;
    }
}
