// A stand-in for the Unity engine: only the members that src/ and the example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the game calls: components sit in a list per GameObject and SendMessage
/// reaches them by reflection.
/// </summary>
public class Object
{
    public bool destroyed;

    public static void Destroy(Object obj)
    {
        // Unity removes the object at frame end; this stub only sets the flag.
        obj.destroyed = true;
    }
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    List<Component> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    // Calls the method, private ones too, on each component that has it.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component c in components)
        {
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;

    // An impulse on a body of mass 1.
    public void AddForce(Vector2 force)
    {
        velocity = new Vector2(velocity.x + force.x, velocity.y + force.y);
    }
}

public class Collision2D
{
    public GameObject gameObject;
    public ContactPoint2D[] contacts;
}

public struct ContactPoint2D
{
    public Vector2 point;
}

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 zero => new Vector2(0, 0);
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);
}

public struct Vector3(float x, float y)
{
    public float x = x, y = y;
}

public static class Mathf
{
    public static float Abs(float f) => System.Math.Abs(f);
}

public static class Input
{
    public static Vector3 mousePosition;
}
