/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the knock scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneI : MonoBehaviour
{
    public float timer;

    public ChangeSceneI()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("knock");
    }

    public virtual void Main()
    {
    }
}
