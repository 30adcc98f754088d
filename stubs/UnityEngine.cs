// A plain stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => default;
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public record struct Vector3(float x, float y);

public struct Quaternion { public static Quaternion identity => default; }

public class Object
{
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag, transform = { position = position } };
        foreach (var component in original.components)
            copy.Add((Component)component.MemberwiseClone());
        return copy;
    }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    internal readonly List<Component> components = new();

    public GameObject() => SceneManager.objects?.Add(this);

    public T AddComponent<T>() where T : Component, new() => Add(new T());

    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A message no component handles does nothing here, unlike Unity, which logs an error by
    /// default.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            if (component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is { } method)
                method.Invoke(component, value == null ? null : [value]);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Transform { public Vector3 position; }
public class Collider2D : Component { }
public class BoxCollider2D : Collider2D { }
public class Collision2D { }

// Unit mass; no gravity, no contacts.
public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
    void Update() => transform.position = (Vector2)transform.position + velocity * Time.deltaTime;
}

public static class Input
{
    internal static bool click;
    /// <summary>
    /// Ignores the button argument, unlike Unity, which checks that button.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => click;
}

public static class Time { public static float deltaTime; }

/// <summary>
/// Max is never returned here, as NextSingle stays below 1, unlike Unity's float Range, which
/// includes max.
/// </summary>
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
