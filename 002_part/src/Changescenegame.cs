/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the Game scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Changescenegame : MonoBehaviour
{
    public float timer;

    public Changescenegame()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("Game");
    }

    public virtual void Main()
    {
    }
}
