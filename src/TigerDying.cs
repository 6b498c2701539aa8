/*
 * Plays the dying animation once at start at 0.9 speed.
 */
using UnityEngine;

[System.Serializable]
public class TigerDying : MonoBehaviour
{
    

	public	void	Start () 
	{
         animation.Play("dying");
         animation["dying"].speed = 0.9f;
	}	
}
