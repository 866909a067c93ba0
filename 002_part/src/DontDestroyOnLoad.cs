/*
 * Marks its own GameObject in Awake so that object persists through later scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class DontDestroyOnLoad : MonoBehaviour
{
    public DontDestroyOnLoad()
    {
    }

    public virtual void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(transform.gameObject);
    }

    public virtual void Main()
    {
    }
}
