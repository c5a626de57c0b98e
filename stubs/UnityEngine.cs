// Stand-in for the Unity engine: only what this project's code and its start call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
    public string name;

    /// <summary>
    /// Unlike Unity's Instantiate, this prints the original's name and returns a shallow copy.
    /// </summary>
    public static T Instantiate<T>(T original) where T : Object {
        Debug.Log(original.name);
        return (T)original.MemberwiseClone();
    }
}

public class GameObject : Object {
    internal List<Component> components = new List<Component>();

    public T AddComponent<T>() where T : Component, new() {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    /// <summary>
    /// A message that no component handles passes silently; by default, Unity logs an error when
    /// there is no receiver.
    /// </summary>
    public void SendMessage(string methodName) {
        foreach (Component c in components)
            c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
    }
}

public class Component : Object {
    public GameObject gameObject;

    public T GetComponent<T>() where T : Component {
        return (T)gameObject.components.Find(c => c is T);
    }
}

public class MonoBehaviour : Component { }

public class Transform : Component { }

public class RequireComponent : Attribute {
    public RequireComponent(Type type) { }
}

public struct Color {
    public static Color red;
}

public static class Debug {
    public static void Log(object message) {
        Console.WriteLine(message);
    }
}

public static class Mathf {
    public static float Pow(float f, float p) {
        return (float)Math.Pow(f, p);
    }

    public static float Sqrt(float f) {
        return (float)Math.Sqrt(f);
    }

    public static int Max(int a, int b) {
        return Math.Max(a, b);
    }
}
