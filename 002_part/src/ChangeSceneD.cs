/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the GameB scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneD : MonoBehaviour
{
    public float timer;

    public ChangeSceneD()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("GameB");
    }

    public virtual void Main()
    {
    }
}
