/*
 * Swaps this object's GUI texture from screen2 to screen1 as a static counter falls from 2, then
 * loads scene 31 once it hits 0.
 */
using UnityEngine;

[System.Serializable]
public class DyingScreen : MonoBehaviour
{
    public Texture2D screen1;
    public Texture2D screen2;




    public void Update()
    {

        switch (LOADS)
        {


            case 2:
                guiTexture.texture = screen2;

                break;
            case 1:
                guiTexture.texture = screen1;

                break;
            case 0:
                Application.LoadLevel(31);
                break;


        }

    }

    public static int LOADS=2;


    public void GotHit()
    {
        LOADS--;

    }

    // Use this for initialization
    public void Main()
    {
     
        LOADS = 2;
        // After Main, GotHit runs at 1 s and then every 2.3 s, so the counter reaches 1 at 1 s and
        // 0 at 3.3 s.
        InvokeRepeating("GotHit", 1f, 2.3f);
     

    }

}
