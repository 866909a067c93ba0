/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the Dragout
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class GameC : MonoBehaviour
{
    public float timer;

    public GameC()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("Dragout");
    }

    public virtual void Main()
    {
    }
}
