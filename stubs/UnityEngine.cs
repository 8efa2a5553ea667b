// A plain stand-in for the Unity engine: only what the scripts and Example.cs use.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(ref Vector3 vector)
    {
        public float z
        {
            get => vector.Z;
            set => vector.Z = value;
        }
    }

    extension(Vector3 vector)
    {
        public Vector3 normalized => Vector3.Normalize(vector);
    }
}

public struct Quaternion
{
    public static Quaternion identity;
}

public class Transform
{
    public Vector3 position;
}

public class Rigidbody2D
{
    public Vector3 velocity;
}

public class Collider2D
{
}

public class GameObject
{
    public List<object> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour
{
    public static List<GameObject> spawned = new();
    public Transform transform = new();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject clone = new();
        clone.components.AddRange(original.components.Select(component => Activator.CreateInstance(component.GetType())));
        spawned.Add(clone);
        return clone;
    }

    public void SendMessage(string methodName, params object[] values)
    {
        GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, values);
    }
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> values = new();
    public static Vector3 mousePosition;

    public static float GetAxisRaw(string axisName) => values[axisName];

    /// <summary>
    /// True on every frame the value is positive, unlike Unity, which is true only in the frame the
    /// button goes down.
    /// </summary>
    public static bool GetButtonDown(string buttonName) => values[buttonName] > 0;
}

public class Camera
{
    public static Camera main = new();

    /// <summary>
    /// Returns its input unchanged, while Unity converts screen to world coordinates.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
