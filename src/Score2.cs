/*
 * Draws the score on screen on every GUI pass, as a 100 by 30 button at x 60, y 10.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Score2 : MonoBehaviour
{
    [NonSerialized]
    public static int gscore;

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // The text is built from score.gscore, read fresh on each GUI pass.
        GUI.Button(new Rect(60, 10, 100, 30), "Score: " + score.gscore);
    }

    public virtual void Main()
    {
    }
}
