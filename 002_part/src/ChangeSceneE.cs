/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the scene named
 * Blackbeforelast.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneE : MonoBehaviour
{
    public float timer;

    public ChangeSceneE()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("Blackbeforelast");
    }

    public virtual void Main()
    {
    }
}
