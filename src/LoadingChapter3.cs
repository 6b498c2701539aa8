/*
 * Shows one of two textures on this object's GUITexture, chosen from a static counter, and loads
 * scene 15 once the counter reaches 0.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class LoadingChapter3 : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance reads and lowers the same count; below 0 it matches no branch in
    /// Update.
    /// </summary>
    [NonSerialized]
    public static int LOADS = 2;
    public Texture2D Game1;
    public Texture2D Game2;
    

    public virtual void Update()
    {
        if (LOADS == 2)
        {
            guiTexture.texture = Game2;
        }
        else if (LOADS == 1)
        {
            guiTexture.texture = Game1;
        }
        else if (LOADS == 0)
        {
            Application.LoadLevel(15);
        }
    }

    public virtual void GotHit()
    {
        LOADS--;
    }

    public virtual void Main()
    {
        LOADS = 2;
        // The first GotHit comes after 1 second and then one every 3.3 seconds, so the count is 2,
        // then 1 at 1 second and 0 at 4.3 seconds: Game2, then Game1, then scene 15.
        InvokeRepeating("GotHit", 1, 3.3f);
    }
}
