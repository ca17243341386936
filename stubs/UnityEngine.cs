// Stand-in for the Unity engine: what src/ and example/Game.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    internal bool destroyed, kept;

    public static void DontDestroyOnLoad(Object target) => (target is Component c ? c.gameObject : target).kept = true;

    /// <summary>
    /// The flag is set at once, whereas Unity destroys the object after the current Update loop.
    /// </summary>
    public static void Destroy(Object target) => target.destroyed = true;
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, object value = null)
    {
        if (!destroyed)
        {
            // Unlike Unity, public methods are not found here, and a missing receiver is skipped
            // silently.
            components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value }));
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Collision2D
{
    public GameObject gameObject;
}

public class Transform
{
    public Vector3 position;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public Vector2 position => transform.position;

    public void MovePosition(Vector2 position) => transform.position = position;
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);

    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public static class Random
{
    static System.Random random = new();

    public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
}

public static class Input
{
    public static float vertical;

    /// <summary>
    /// The axis name is ignored, so every axis reads the one shared value.
    /// </summary>
    public static float GetAxisRaw(string axisName) => vertical;
}

public static class Time
{
    /// <summary>
    /// The step is fixed here, unlike Unity's measured frame time.
    /// </summary>
    public static float deltaTime => 0.02f;
}

public static class Mathf
{
    public static float MoveTowards(float current, float target, float maxDelta) => current + System.Math.Clamp(target - current, -maxDelta, maxDelta);
}
