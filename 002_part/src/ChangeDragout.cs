/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the DragoutBlack
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeDragout : MonoBehaviour
{
    public float timer;

    public ChangeDragout()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("DragoutBlack");
    }

    public virtual void Main()
    {
    }
}
