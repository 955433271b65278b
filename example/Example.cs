// Does the Unity engine's part: makes the object, sets Time.time and calls Update().
using System;
using System.Globalization;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        GameObject gameObject = new GameObject();
        Material material = gameObject.AddComponent<Renderer>().material;
        Animator animator = gameObject.AddComponent<Animator>();
        TEXTUREanim animation = gameObject.AddComponent<TEXTUREanim>();
        foreach (string arg in args)
        {
            // Invariant culture makes "0.85" parse the same under any locale, and an argument that
            // is not a number throws FormatException.
            Time.time = float.Parse(arg, CultureInfo.InvariantCulture);
            animation.Update();
            // The indexers throw KeyNotFoundException if Update() has not stored "pr" or
            // "_MainTex".
            Console.WriteLine($"{arg} pr={animator.bools["pr"]} offset={material.offsets["_MainTex"]} scale={material.scales["_MainTex"]}");
        }
    }
}
