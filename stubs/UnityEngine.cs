// Plain stand-in for the Unity engine: only what src/, its tests and example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute
{
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new Vector3(0f, 1f, 0f);

    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
}

public record struct Color(float r, float g, float b, float a)
{
    public static Color white => new Color(1f, 1f, 1f, 1f);
}

public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion identity => default;

    public static Quaternion Euler(float x, float y, float z) => new Quaternion(new Vector3(x, y, z));
}

public static class Random
{
    private static readonly System.Random random = new();

    public static float value => (float)random.NextDouble();

    public static float Range(float min, float max) => min + value * (max - min);

    /// <summary>
    /// Uses three random values as red, green and blue; Unity picks hue, saturation and value and
    /// converts them.
    /// </summary>
    public static Color ColorHSV() => new Color(value, value, value, 1f);
}

// Stands in for the renderer: each draw is one console line.
public static class Gizmos
{
    public static Color color;

    public static void DrawSphere(Vector3 center, float radius) => Console.WriteLine($"sphere {center} {radius} {color}");

    public static void DrawRay(Vector3 from, Vector3 direction) => Console.WriteLine($"ray {from} {direction} {color}");

    public static void DrawWireSphere(Vector3 center, float radius) => Console.WriteLine($"wire sphere {center} {radius} {color}");
}

public class GameObject
{
    public string name;
    public Transform transform;
    public bool activeSelf = true;
    internal readonly List<Component> components = new();

    public GameObject(string name = "GameObject")
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// Calls only non-public methods and ignores missing ones; Unity also calls public methods and
    /// by default logs an error when nothing receives the message.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(component => Send(component, methodName));

    // Sets the serialized fields as loading a scene does, then wakes the new component alone.
    public T AddComponent<T>(params (string field, object value)[] serialized) where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        foreach ((string field, object value) in serialized)
        {
            typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, value);
        }

        Send(component, "Awake");
        Send(component, "OnEnable");
        return component;
    }

    private static void Send(Component component, string methodName) =>
        component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
}

public class Component
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
    {
        // Makes an empty object carrying only the name, unlike Unity, which copies the original's
        // components and children.
        GameObject clone = new GameObject(original.name + "(Clone)");
        clone.transform.position = position;
        clone.transform.rotation = rotation;
        parent.children.Add(clone.transform);
        return clone;
    }
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 localScale = new Vector3(1f, 1f, 1f);
    internal readonly List<Transform> children = new();

    public Transform GetChild(int index) => children[index];
}
