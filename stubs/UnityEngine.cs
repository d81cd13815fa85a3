// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion
{
    public static Quaternion identity;
}

public enum KeyCode
{
    F = 'f'
}

/// <summary>
/// deltaTime is fixed here, unlike Unity's measured frame time.
/// </summary>
public static class Time
{
    // Exact in binary.
    public static float deltaTime => 0.125f;
}

public static class Input
{
    public static string keys;
    public static float GetAxisRaw(string axis) => axis == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');
    static int Held(char key) => keys.Contains(key) ? 1 : 0;
    /// <summary>
    /// True in every frame the key is held, unlike Unity, which reports only the frame it goes
    /// down.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => keys.Contains((char)key);
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 move) => position += move;
    public void Translate(float x, float y, float z) => Translate(new(x, y, z));
}

public class Object
{
    public static List<GameObject> scene = new();
    /// <summary>
    /// Removes at once, unlike Unity, which destroys after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
    public static void Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = prefab.tag, transform = { position = position } };
        copy.components.AddRange(prefab.components.Select(c => (Component)c.MemberwiseClone()));
        copy.components.ForEach(c => c.gameObject = copy);
        scene.Add(copy);
        copy.SendMessage("Start");
    }

    public static void Frame()
    {
        foreach (var o in scene.ToList().Where(scene.Contains))
            o.SendMessage("Update");
        var colliders = scene.SelectMany(o => o.components.OfType<Collider>()).ToList();
        foreach (var a in colliders)
            foreach (var b in colliders)
            {
                var d = a.transform.position + b.transform.position * -1;
                if (a != b && d.x * d.x + d.y * d.y < 1)
                    a.gameObject.SendMessage("OnTriggerEnter", b);
            }
    }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();

    public void SendMessage(string name, params object[] args)
    {
        foreach (var c in components)
            c.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(c, args);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Collider : Component
{
}

public class MonoBehaviour : Component
{
}
