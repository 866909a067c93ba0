// A small working replacement for the ControlFreak2 input package, which no registry serves, written from
// its one caller, TiltWeapon.cs: the cursor's lock state and named axes whose values the host sets (the
// example feeds mouse movement).
using System.Collections.Generic;
using UnityEngine;

namespace ControlFreak2
{
    public static class CFCursor
    {
        // None until the game locks the cursor.
        public static CursorLockMode lockState;
    }

    public static class CF2Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        // The axis's value as the host last set it; 0 for an axis never set.
        public static float GetAxis(string name)
        {
            float value;
            axes.TryGetValue(name, out value);
            return value;
        }

        public static void SetAxis(string name, float value)
        {
            axes[name] = value;
        }
    }
}
