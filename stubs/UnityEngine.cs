// Stand-in for the Unity engine: what src/ and example/ call, and the rules they rest on.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool alive => GameObject.scene.Contains(this as GameObject ?? ((Component)this).gameObject);
    public static bool operator ==(Object a, Object b) => a?.alive == true ? ReferenceEquals(a, b) : b?.alive != true;
    public static bool operator !=(Object a, Object b) => !(a == b);

    /// <summary>
    /// This stub ignores the rotation and always makes the copy active, while Unity applies the
    /// rotation and copies the original's active state, so clones of an inactive prefab stay
    /// inactive there.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position } };
        original.components.ForEach(component => copy.Add((Component)component.MemberwiseClone()));
        return copy;
    }

    public static void Destroy(GameObject obj, float t) => obj.life = t;
}

public class GameObject : Object
{
    internal static readonly List<GameObject> scene = new();
    internal readonly List<Component> components = new();
    internal float life = float.PositiveInfinity;
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject() => scene.Add(this);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        component.Send("Awake");
        component.Send("Start");
        return component;
    }

    public void SendMessage(string methodName, params object[] value) => components.ForEach(component => component.Send(methodName, value));

    internal static void Frame()
    {
        // Every frame here lasts a fixed sixtieth of a second times timeScale, while Unity
        // measures deltaTime from real frame time.
        Time.deltaTime = Time.timeScale / 60f;
        scene.RemoveAll(obj => (obj.life -= Time.deltaTime) <= 0f);
        scene.Where(obj => obj.activeSelf).ToList().ForEach(obj => obj.SendMessage("Update"));
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    internal void Send(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, value);
}

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector3 velocity; }
public class Collider2D : Component { }
public class Collision2D { }
public class Transform { public Vector3 position; }
public class SerializeField : System.Attribute { }
public enum KeyCode { Space }
public struct Quaternion { public static Quaternion identity; }
public static class Time { public static float deltaTime, timeScale = 1f; }
public static class Vector2 { public static Vector3 up => new(0, 1); }
public static class Input { internal static KeyCode? held; public static bool GetKey(KeyCode key) => held == key; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public record struct Vector3(float x, float y)
{
    public static Vector3 left => new(-1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d);
}
