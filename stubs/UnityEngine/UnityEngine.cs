// Stand-in for the Unity engine, not the engine itself: only the members that the scripts of
// 002_part and the host example call. The host plays the engine's part: it sets Screen.width and
// Input.mousePosition, makes the GameObjects and calls the scripts' Start and Update.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Material
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public float GetFloat(string name)
        {
            return floats.GetValueOrDefault(name);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        /// <summary>
        /// Where value lies between a and b, as 0..1, clamped; 0 where a equals b.
        /// </summary>
        public static float InverseLerp(float a, float b, float value)
        {
            if (a == b)
                return 0f;
            return Math.Clamp((value - a) / (b - a), 0f, 1f);
        }
    }

    /// <summary>Set by the host.</summary>
    public static class Screen
    {
        public static int width { get; set; }
    }

    /// <summary>Set by the host, once a frame.</summary>
    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
    }
}
