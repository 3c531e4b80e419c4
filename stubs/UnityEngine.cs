// A plain stand-in for Unity: no physics, no rendering.
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { Space }

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 zero => new();
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator /(Vector3 v, float f) => new(v.x / f, v.y / f, v.z / f);
}

public class Transform { public Vector3 position, localScale = new(1, 1, 1); }

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public MonoBehaviour[] components;
    public GameObject(params MonoBehaviour[] components) =>
        Array.ForEach(this.components = components, c => c.gameObject = this);
    public bool CompareTag(string tag) => this.tag == tag;
    /// <summary>
    /// A method that no component has is skipped silently, whereas Unity by default logs an error
    /// when no receiver takes the message.
    /// </summary>
    public void SendMessage(string name, params object[] arguments) =>
        Array.ForEach(components, c => c.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(c, arguments));
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Collider2D : MonoBehaviour { }
public class CircleCollider2D : Collider2D { }
public class Collision2D { public GameObject gameObject; }

public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity, totalForce;
    /// <summary>
    /// This only adds into totalForce; unlike Unity, nothing moves the body or changes its
    /// velocity.
    /// </summary>
    public void AddForce(Vector2 force) => totalForce = new(totalForce.x + force.x, totalForce.y + force.y);
}

public static class Input
{
    public static string line;
    public static bool GetKeyDown(KeyCode key) => line == $"{key}";
    public static bool GetMouseButtonDown(int button) => line == $"Mouse{button}";
}

public static class Time { public static float deltaTime; }

public static class Application
{
    public static int targetFrameRate;
    public static void Quit() => Environment.Exit(0);
}
