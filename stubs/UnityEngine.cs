// Stand-in for the part of Unity that the scripts and example/ use; it prints what the game shows.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class ExecuteInEditMode : Attribute { }

public struct Rect {
    /// <summary>
    /// The values are dropped here, unlike Unity's Rect, which keeps position and size.
    /// </summary>
    public Rect(float x, float y, float width, float height) { }
}

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 zero;
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    /// <summary>
    /// A zero vector gives NaN here, while Unity returns the zero vector.
    /// </summary>
    public Vector3 normalized => this * (1 / magnitude);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Ray {
    public Vector3 origin, direction;
    public Vector3 GetPoint(float distance) => origin + direction * distance;
}

public struct RaycastHit {
    public Transform transform;
    public Vector3 point;
}

public class Object {
    public string name;
}

public class Texture : Object { }

public class Texture2D : Texture { }

public class GUISkin : Object { }

public class Material : Object {
    public Texture mainTexture { set { Console.WriteLine($"material {name} shows {value.name}"); } }
}

public class GameObject : Object {
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public int layer;
    public Transform transform => (Transform)GetComponent(typeof(Transform));
    public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));
    public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));

    public GameObject(string name) {
        this.name = name;
        AddComponent(typeof(Transform));
        // Every object gets a Renderer, which Unity does not add by itself.
        AddComponent(typeof(Renderer));
        scene.Add(this);
    }

    public void AddComponent(Type type) {
        var component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
    }

    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

    public void SendMessage(string methodName, params object[] value) {
        foreach (var component in components) {
            // Only public methods are found and a missing one is skipped silently, while Unity's
            // SendMessage also calls non-public methods.
            component.GetType().GetMethod(methodName)?.Invoke(component, value);
        }
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Rigidbody rigidbody => gameObject.rigidbody;
    public Renderer renderer => gameObject.renderer;
}

public class MonoBehaviour : Component { }

public class Transform : Component {
    public Vector3 position, localScale = new(1, 1, 1);
}

public class Renderer : Component {
    public bool enabled = true;
}

public class Rigidbody : Component {
    public Vector3 velocity;
    public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}

public class Camera : Component {
    public Ray ScreenPointToRay(Vector3 position) => new() { origin = new(position.x, transform.position.y, position.y), direction = new(0, -1, 0) };
}

public class SpringJoint : Component {
    public float spring, damper, maxDistance;
    public Rigidbody connectedBody;
}

public class AudioSource : Component {
    public void Play() => Console.WriteLine("sound " + name);
}

public class Collision {
    public GameObject gameObject;
}

public enum iPhoneTouchPhase { Began, Moved, Ended }

public struct iPhoneTouch {
    public Vector3 position;
    public iPhoneTouchPhase phase;
}

public static class iPhoneInput {
    public static iPhoneTouch[] touches = [];
    public static int touchCount => touches.Length;
    public static iPhoneTouch GetTouch(int index) => touches[index];
}

public static class Time {
    public static float deltaTime = 0.02F;
}

public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Application {
    public static string levelToLoad;
    public static void LoadLevel(string name) => levelToLoad = name;
}

public static class PlayerPrefs {
    public static void SetFloat(string key, float value) => Console.WriteLine($"saved {key} {value}");
}

public static class Gizmos {
    public static void DrawWireSphere(Vector3 center, float radius) => Console.WriteLine("gizmo " + center);
}

public static class GUI {
    public static GUISkin skin;
    public static string pressed;
    public static void Label(Rect position, string text) => Console.WriteLine("label " + text);
    public static void DrawTexture(Rect position, Texture image) => Console.WriteLine("texture " + image.name);

    public static bool Button(Rect position, string text) {
        Console.WriteLine("button " + text);
        return text == pressed;
    }
}

public static class Physics {
    /// <summary>
    /// Distance is ignored and the first object in scene order within one unit of the ray wins;
    /// Unity returns the nearest hit within the distance.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) {
        foreach (var o in GameObject.scene) {
            var d = o.transform.position - ray.origin;
            hitInfo = new() { transform = o.transform, point = ray.GetPoint(d.x * ray.direction.x + d.y * ray.direction.y + d.z * ray.direction.z) };
            if ((1 << o.layer & layerMask) != 0 && (hitInfo.point - o.transform.position).magnitude <= 1) {
                return true;
            }
        }
        hitInfo = default;
        return false;
    }
}
