/*
 * Freezes game time when it starts, then on the first frame the left mouse button is held it
 * removes its own object and sets time back to normal speed.
 */
using System; // Required for Serializable
using UnityEngine;
using Boo.Lang;

[Serializable]
public class Begin3 : MonoBehaviour
{
    public virtual void Start()
    {
        Time.timeScale = 0;
    }

    public virtual void Update()
    {
        if (Input.GetMouseButton(0))
        {
            // Destroy takes effect at the end of the frame, so the next line still runs.
            UnityEngine.Object.Destroy(gameObject);
            Time.timeScale = 1;
        }
    }

    public virtual void Main()
    {
    }
}
