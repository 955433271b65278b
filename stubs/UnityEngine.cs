// Stand-in for the Unity engine: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public override string ToString() => FormattableString.Invariant($"({x:0.####}, {y:0.####})");
}

public static class Time
{
    /// <summary>
    /// Unlike Unity, where Time.time is a read-only property, this stub uses a plain field that
    /// callers set by hand.
    /// </summary>
    public static float time;
}

public class GameObject
{
    internal readonly List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }

public class Animator : Component
{
    public readonly Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
}

public class Renderer : Component
{
    public Material material = new();
}

public class Material
{
    public readonly Dictionary<string, Vector2> offsets = new(), scales = new();
    public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
    public void SetTextureScale(string name, Vector2 value) => scales[name] = value;
}
