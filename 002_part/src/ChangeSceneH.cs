/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the Texts scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneH : MonoBehaviour
{
    public float timer;

    public ChangeSceneH()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("Texts");
    }

    public virtual void Main()
    {
    }
}
