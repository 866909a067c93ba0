using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneGamec : MonoBehaviour
{
    public float timer;

    public ChangeSceneGamec()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        // At-or-below catches the frame that pushes the countdown below zero.
        if (timer <= 0)
            Application.LoadLevel("GameC");
    }

    public virtual void Main()
    {
    }
}
