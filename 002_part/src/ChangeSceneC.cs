using System;
using UnityEngine;

[Serializable]
public partial class ChangeSceneC : MonoBehaviour
{
    public float timer;

    public ChangeSceneC()
    {
        timer = 10f;
    }

    public virtual void Update()
    {
        timer -= Time.deltaTime;
        // Checks at-or-below rather than equality, because time is subtracted in uneven
        // per-frame steps.
        if (timer <= 0)
            Application.LoadLevel("BscreenB");
    }

    public virtual void Main()
    {
    }
}
