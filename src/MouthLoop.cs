/*
 * Each frame sets looping wrap mode and plays the open animation.
 */
using UnityEngine;

[System.Serializable]
public class MouthLoop : MonoBehaviour
{


    public void Update()
    {

        animation.wrapMode = WrapMode.Loop;
        animation.Play("open");

      

    }
}
