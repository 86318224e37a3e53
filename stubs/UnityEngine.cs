// Stand-in for the Unity engine: what the scripts call, a frame loop and a level builder.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z) { public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f); }
/// <summary>
/// Components leave the level at once, unlike Unity, which destroys at the end of the frame.
/// </summary>
public class Object { public string name; public static void Destroy(Object obj) => Application.level.RemoveAll(c => c.gameObject == obj); }
public class Collider : Component { }
public class ScriptableObject : Object { }
/// <summary>
/// AddForce only stores the last force, unlike Unity, which adds it to the body's motion.
/// </summary>
public class Rigidbody : Component { public bool useGravity, isKinematic; public Vector3 force; public void AddForce(Vector3 force) => this.force = force; }
public class WaitForSeconds(float seconds) { internal float until = Time.time + seconds; }
public static class Time { public static float time; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Input { public static string heldKey; public static bool GetKey(string key) => key == heldKey; }

public class GameObject : Object
{
    public Transform transform;
    public GameObject(string name) => (this.name, transform) = (name, new() { gameObject = this, name = name });
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this, name = name }; Application.level.Add(c); return c; }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Only this component's method is called, unlike Unity, which calls it on every component of
    /// the GameObject.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Transform : Component
{
    public Vector3 eulerAngles { get; set { var (x, y, z) = value; if (Wrap(x) is > 90 and < 270) (x, y, z) = (180 - x, y + 180, z + 180); field = new(Wrap(x), Wrap(y), Wrap(z)); } }
    public Vector3 forward => new(0, -float.SinPi(eulerAngles.x / 180), float.CosPi(eulerAngles.x / 180) * float.CosPi(eulerAngles.y / 180));
    static float Wrap(float angle) => (angle % 360 + 360) % 360;
}

public class MonoBehaviour : Component
{
    internal List<IEnumerator> coroutines = [];
    public void StartCoroutine(IEnumerator routine) => coroutines.Add(routine);
    public static void print(object message) => Debug.Log(message);
}

public static class Application
{
    public static int loadedLevel;
    public static Action<int> levelBuilder;
    public static List<Component> level = [];
    static int frames;
    public static void LoadLevel(int index)
    {
        level.Clear();
        levelBuilder(loadedLevel = index);
        level.ForEach(c => c.SendMessage("Start"));
    }
    public static void PlayFrame()
    {
        foreach (var c in level.ToList()) c.SendMessage("Update");
        foreach (var m in level.OfType<MonoBehaviour>().ToList())
            foreach (var r in m.coroutines.ToList())
                if (level.Contains(m) && (r.Current is not WaitForSeconds w || Time.time >= w.until) && !r.MoveNext()) m.coroutines.Remove(r);
        Time.time = ++frames / 50f;
    }
}
