// A plain stand-in for the Unity engine: only what the scripts call, and the engine's part of running them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
using Q = System.Numerics.Quaternion;

namespace UnityEngine;

public class GameObject
{
    internal static List<GameObject> scene = new();
    internal List<Component> components = new();
    public string name, tag;
    public Transform transform = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(g => g.name == name);
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(g => g.tag == tag);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public Component GetComponent(string typeName) => components.Find(c => c.GetType().Name == typeName);

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    public void SendMessage(string methodName, object value) => components.ForEach(c => c.Send(methodName, value));
}

public class Component
{
    public GameObject gameObject;
    internal bool started;

    public Transform transform => gameObject.transform;
    public Light light => gameObject.GetComponent<Light>();
    public Component GetComponent(string typeName) => gameObject.GetComponent(typeName);

    internal void Send(string message, params object[] args)
    {
        var method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method?.Invoke(this, args) is IEnumerator routine)
        {
            Engine.Run(routine);
        }
    }
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour
{
    public static void print(object message) => Debug.Log(message);
    /// <summary>
    /// This removes the object from the scene list at once, so Find misses it straight away. Unity
    /// destroys it only after the current frame's updates.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class Light : Behaviour { }
public class Collider : Component { }
public class Collision { }

public record WaitForSeconds(float seconds);

public class Transform
{
    public Vector3 position;
    public Q rotation = Q.Identity;
}

public static class Quaternion
{
    public static Q Slerp(Q from, Q to, float t) => Q.Slerp(from, to, t);

    public static Q LookRotation(Vector3 forward) =>
        Q.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, Vector3.UnitY));
}

public static class Time
{
    /// <summary>
    /// This is fixed at half a second per frame. In Unity, deltaTime is the measured duration of
    /// the last frame.
    /// </summary>
    public static float deltaTime = 0.5f;
    public static float time;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Input
{
    public static int buttonDown = -1;
    public static bool GetMouseButtonDown(int button) => button == buttonDown;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
    public static void DrawLine(Vector3 start, Vector3 end) { }
}

public static class Engine
{
    static Dictionary<IEnumerator, float> waiting = new();

    internal static void Run(IEnumerator routine)
    {
        waiting.Remove(routine);
        if (routine.MoveNext())
        {
            waiting[routine] = Time.time + ((WaitForSeconds)routine.Current).seconds;
        }
    }

    public static void Frame()
    {
        var scripts = GameObject.scene.SelectMany(g => g.components).ToList();
        foreach (var script in scripts.Where(s => !s.started))
        {
            script.started = true;
            script.Send("Start");
        }
        // Update goes to every component, even one whose enabled is false. Unity calls Update only
        // on enabled behaviours.
        scripts.ForEach(s => s.Send("Update"));
        Time.time += Time.deltaTime;
        Input.buttonDown = -1;
        waiting.Where(w => w.Value <= Time.time).Select(w => w.Key).ToList().ForEach(Run);
    }
}
