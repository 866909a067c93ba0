using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneA : MonoBehaviour
{
    public float timer;

    public ChangeSceneA()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        // Fires once the ten seconds run out; a long frame can overshoot below zero, hence
        // at-or-below.
        if (timer <= 0)
            Application.LoadLevel("BscreenA");
    }

    public virtual void Main()
    {
    }
}
