/*
 * Shows wait2 and then wait1 on this object's GUI texture while a static counter falls from 2, and
 * loads scene 3 once it reaches 0.
 */
using UnityEngine;

[System.Serializable]
public class LoadingPunch : MonoBehaviour
{
    public Texture2D wait1;
    public Texture2D wait2;



    public void Update()
    {

        switch (LOADS)
        {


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

    /// <summary>
    /// Static, so all instances share one count, and Main resets it to 2.
    /// </summary>
    public static int LOADS=2;


    public void GotHit()
    {
        LOADS--;

    }

    // Use this for initialization
    public void Main()
    {
        LOADS = 2;
        // GotHit first runs at 0.5 s and again at 0.6 s, so scene 3 is requested about 0.1 s after
        // wait1 appears.
        InvokeRepeating("GotHit", 0.5f, 0.1f);
    }

}
