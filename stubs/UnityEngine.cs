// A stand-in for the Unity engine, which is not rebuilt: only the members that the game's scripts call,
// and what the host's part (the example and the tests) needs to join and run them. It records what the
// scripts ask of the engine; it loads no scene, runs no frame loop and draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        // The objects that a script asked to keep through scene loads.
        public static readonly List<Object> keptThroughLoads = new List<Object>();

        public string name;

        public static void DontDestroyOnLoad(Object target)
        {
            keptThroughLoads.Add(target);
        }
    }

    public class GameObject : Object
    {
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return new T { gameObject = this };
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class Transform : Component
    {
        public Quaternion localRotation = Quaternion.identity;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Texture : Object
    {
    }

    public record struct Rect(float x, float y, float width, float height);

    public record struct Quaternion(float x, float y, float z, float w)
    {
        public static Quaternion identity
        {
            get { return new Quaternion(0f, 0f, 0f, 1f); }
        }

        // Euler angles in degrees, as Unity takes them: x is pitch, y is yaw and z is roll.
        public static Quaternion Euler(float x, float y, float z)
        {
            const float radians = MathF.PI / 180f;
            return From(System.Numerics.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians));
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            return From(System.Numerics.Quaternion.Slerp(a.Numeric, b.Numeric, Math.Clamp(t, 0f, 1f)));
        }

        System.Numerics.Quaternion Numeric
        {
            get { return new System.Numerics.Quaternion(x, y, z, w); }
        }

        static Quaternion From(System.Numerics.Quaternion q)
        {
            return new Quaternion(q.X, q.Y, q.Z, q.W);
        }
    }

    public enum CursorLockMode
    {
        None,
        Locked
    }

    public static class Application
    {
        public static int loadedLevel;
        public static string loadedLevelName;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }
    }

    // Set by the host before each frame.
    public static class Time
    {
        public static float deltaTime;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class GUI
    {
        // The last texture drawn and where.
        public static Texture drawnTexture;
        public static Rect drawnRect;

        public static void DrawTexture(Rect position, Texture image)
        {
            drawnTexture = image;
            drawnRect = position;
        }
    }
}
