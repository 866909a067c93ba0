/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the Credits
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Credits : MonoBehaviour
{
    public float timer;

    public Credits()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("Credits");
    }

    public virtual void Main()
    {
    }
}
