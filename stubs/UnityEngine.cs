// Stand-in for Unity: what src/ and the example call; Vector3 is System.Numerics'.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string tag;
    public bool destroyed;
    public Transform transform = new();
    List<Component> components = [];

    public bool CompareTag(string t) => tag == t;
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

    public T AddComponent<T>() where T : Component, new()
    {
        T c = new() { gameObject = this };
        components.Add(c);
        return c;
    }

    /// <summary>
    /// A component without the named method is skipped silently here, unlike Unity's default, which
    /// logs an error when no receiver exists.
    /// </summary>
    public void SendMessage(string name, object value = null) => components.ForEach(c =>
        c.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value == null ? null : [value]));
}

public class Component
{
    public static void Destroy(GameObject obj) => obj.destroyed = true;
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Animator : Component
{
    Dictionary<string, float> values = [];
    public void SetFloat(string name, float value) => values[name] = value;
    public void SetBool(string name, bool value) => values[name] = value ? 1 : 0;
    public float GetFloat(string name) => values.GetValueOrDefault(name);
    public bool GetBool(string name) => GetFloat(name) != 0;
}

public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
    /// <summary>
    /// Does nothing in this stub, unlike Unity, which turns the transform to face the target.
    /// </summary>
    public void LookAt(Transform target) { }
}

public static class Vector3Slerp
{
    extension(Vector3)
    {
        // a turned towards b by t of their angle, its length from a's to b's.
        public static Vector3 Slerp(Vector3 a, Vector3 b, float t)
        {
            float la = a.Length(), lb = b.Length(), angle = MathF.Acos(Vector3.Dot(a, b) / la / lb), s = MathF.Sin(angle);
            return !(s > 1e-6) ? Vector3.Lerp(a, b, t) // NaN: a zero length, or parallel
                : (a * MathF.Sin((1 - t) * angle) / la + b * MathF.Sin(t * angle) / lb) * ((la + (lb - la) * t) / s);
        }
    }
}

public enum KeyCode { A, D }

public static class Input
{
    public static Dictionary<string, float> axes = [];
    public static HashSet<KeyCode> keys = [];
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    public static bool GetKey(KeyCode key) => keys.Contains(key);
}
