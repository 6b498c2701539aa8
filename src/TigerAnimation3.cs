/*
 * Plays the left animation once at start at 0.2 speed.
 */
using UnityEngine;

[System.Serializable]
public class TigerAnimation3 : MonoBehaviour
{
    

    public void Start()
    {
            animation.Play("left");
            animation["left"].speed = 0.2f;
        
    }
}
