/*
 * Plays the punch animation once at start at 0.6 speed.
 */
using UnityEngine;

[System.Serializable]
public class PunchRight : MonoBehaviour
{
    

	public	void		Start () 
	{
        animation.Play("punch");
        animation["punch"].speed = 0.6f;


	}
}
