using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class HealthBar : MonoBehaviour
{
    public Texture2D guiControlsButton;
    public string playerName;

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // The area is 300 wide and centred. Its top sits 320 above the screen centre, so it starts
        // at 0 on a 640-high screen.
        GUILayout.BeginArea((new Rect((Screen.width / 2) - 150, (Screen.height / 2) - 320, 300, 500)));
        playerName = PlayerPrefs.GetString("Player");
        playerName = GUILayout.TextField(playerName);
        // The name is saved on every OnGUI pass.
        PlayerPrefs.SetString("Player", playerName);
        // Inside the area, positions count from its corner: the button spans the area's width.
        if (GUI.Button((new Rect(0, 120, 300, 30)), guiControlsButton))
        {
        }
        GUILayout.EndArea();
    }
}
