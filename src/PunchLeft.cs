/*
 * Plays the punch2 animation once at start at 0.65 speed.
 */
using UnityEngine;

[System.Serializable]
public class PunchLeft : MonoBehaviour
{




    public	void	Start () 
	{
      
        animation.Play("punch2");
        animation["punch2"].speed = 0.65f;
	
	 }

} 
