/*
 * Counts down ten seconds of game time, one frame's delta per Update, then loads the SceneAwake
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneB : MonoBehaviour
{
    public float timer;

    public ChangeSceneB()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
            Application.LoadLevel("SceneAwake");
    }

    public virtual void Main()
    {
    }
}
