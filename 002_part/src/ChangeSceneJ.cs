/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the MainMenu
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneJ : MonoBehaviour
{
    public float timer;

    public ChangeSceneJ()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("MainMenu");
    }

    public virtual void Main()
    {
    }
}
