// Stand-in for the Unity engine: only what src/ and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z = 0)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

// Held as where it turns forward to.
public record struct Quaternion(Vector3 forward);

public static class Time
{
    public static float time, deltaTime;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = new(new(0, 0, 1));
    public Vector3 forward => rotation.forward;
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();
    internal bool started, destroyed;

    public T AddComponent<T>() where T : Component, new() => Add(new T());

    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    // By name, as the engine finds them, though private.
    internal void Send(string message, params object[] args)
    {
        foreach (var script in components)
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag, transform = new() { position = position, rotation = rotation } };
        foreach (var component in original.components)
            copy.Add((Component)component.MemberwiseClone());
        Scene.objects.Add(copy);
        return copy;
    }

    // Out of play at the end of the frame.
    public static void Destroy(GameObject gameObject) => gameObject.destroyed = true;
}

public class MonoBehaviour : Component
{
}

// A sphere round its object.
public class Collider : Component
{
    public float radius;
}

public static class Scene
{
    public static List<GameObject> objects = new();
    static HashSet<(Collider, Collider)> touching = new();

    public static void Step(float deltaTime)
    {
        Time.time += Time.deltaTime = deltaTime;
        var live = objects.ToList();
        foreach (var o in live) {
            if (!o.started)
                o.Send("Start");
            o.started = true;
            o.Send("Update");
        }
        // Both (a, b) and (b, a), so that each side hears of it.
        var colliders = live.SelectMany(o => o.components).OfType<Collider>();
        var now = (from a in colliders from b in colliders
                   let d = a.transform.position + b.transform.position * -1
                   let r = a.radius + b.radius
                   where a != b && d.x * d.x + d.y * d.y + d.z * d.z <= r * r
                   select (a, b)).ToHashSet();
        // Any two overlapping spheres raise OnTriggerEnter here. Unity sends it only when one
        // collider is a trigger and one of the pair has a Rigidbody.
        foreach (var (a, b) in now.Except(touching))
            a.gameObject.Send("OnTriggerEnter", b);
        touching = now;
        objects.RemoveAll(o => o.destroyed);
    }
}
