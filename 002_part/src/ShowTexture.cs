/*
 * Draws textureToShow stretched over the whole screen in each OnGUI call while show is true, which
 * Start sets at startup.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ShowTexture : MonoBehaviour
{
    public bool show;
    public Texture textureToShow;

    public ShowTexture()
    {
    }

    public virtual void Start()
    {
        show = true;
    }

    public virtual void OnGUI()
    {
        if (show)
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), textureToShow);
    }

    public virtual void Main()
    {
    }
}
