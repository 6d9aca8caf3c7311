// Stand-in for the Unity engine: what the scripts call, and the host's frame loop (Frames).
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2 { public float x, y; public Vector2 (float x, float y) => (this.x, this.y) = (x, y); }
public struct Vector3 { public float x, y, z; }
public struct Quaternion { public static Quaternion identity; }
public struct Ray { }
public struct RaycastHit { }
public class Transform { public Vector3 position; }
public class Collision2D { public GameObject gameObject; }
/// <summary>
/// deltaTime is fixed at 1, unlike Unity, where it is the duration of the last frame.
/// </summary>
public static class Time { public static float time, deltaTime = 1; }

public static class Application
{
    public static int loadedLevel;
    public static string loadedLevelName;
    /// <summary>
    /// Clears the scene at once, while Unity issues the load only after the current frame finishes.
    /// </summary>
    public static void LoadLevel (int level) { loadedLevel = level; GameObject.scene.Clear (); }
}

public static class Social
{
    public static Dictionary<string, long> scores = new ();
    public static void ReportScore (long score, string board, System.Action<bool> done) { scores[board] = score; done (true); }
}

public class GameObject
{
    public static List<GameObject> scene = new ();
    public string tag = "Untagged";
    public Transform transform = new ();
    internal List<Component> components = new ();
    internal float? destroyAt;
    bool started;

    public GameObject (bool prefab = false) { if (!prefab) scene.Add (this); }

    public T AddComponent<T> () where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add (c);
        return c;
    }

    public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

    public void SendMessage (string name, object value = null)
    {
        foreach (var c in components)
            c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke (c, value == null ? null : new[] { value });
    }

    /// <summary>
    /// A tag that is not defined gives null here, unlike Unity, which throws.
    /// </summary>
    public static GameObject FindGameObjectWithTag (string tag) => scene.Find (o => o.tag == tag);

    public static void Frames (int seconds)
    {
        while (seconds-- > 0) {
            foreach (var o in scene.ToArray ()) {
                if (!o.started)
                    o.SendMessage ("Start");
                o.started = true;
                o.SendMessage ("Update");
            }
            scene.RemoveAll (o => o.destroyAt <= Time.time);
            Time.time++;
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag { get => gameObject.tag; set => gameObject.tag = value; }
    public T GetComponent<T> () => gameObject.GetComponent<T> ();
    public void SendMessage (string name, object value = null) => gameObject.SendMessage (name, value);

    public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag };
        copy.transform.position = position;
        copy.components = original.components.Select (c => (Component)c.MemberwiseClone ()).ToList ();
        copy.components.ForEach (c => c.gameObject = copy);
        return copy;
    }

    public static void Destroy (GameObject obj, float delay = 0) => obj.destroyAt = Time.time + delay;
}

public class MonoBehaviour : Component { }
public class Renderer : Component { public bool enabled = true; }
public class Collider2D : Component { public bool isTrigger; }
public class GUIText : Component { public string text; }

public class Rigidbody2D : Component
{
    public Vector2 force;
    public void AddForce (Vector2 f) { force.x += f.x; force.y += f.y; }
}

public class Animator : Component
{
    public Dictionary<string, bool> bools = new ();
    public void SetBool (string name, bool value) => bools[name] = value;
}
