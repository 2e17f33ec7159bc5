// Stand-in for the Unity engine: what src/ and a host call.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public record struct Ray(Vector3 origin);
public record struct RaycastHit(Collider collider);

public class Transform
{
    public Vector3 position;
}

public class Component
{
    public GameObject gameObject;
    public string name => gameObject.name;
}

public class Collider : Component { }

public class MonoBehaviour : Component
{
    /// <summary>
    /// Removes the object at once, while Unity delays destruction until after the current update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class GameObject
{
    public static List<GameObject> scene = [];
    public string name;
    public Transform transform = new();
    List<Component> components = [];

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

    // Calls the method, private too, on each component.
    public void SendMessage(string method, params object[] args)
    {
        foreach (var c in components) c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, args);
    }
}

public class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Time
{
    public static float timeSinceLevelLoad;
}

public class Input
{
    public static Vector3 mousePosition;
    public static bool leftButtonDown;
    public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
}

// Looks straight down at the level.
public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Uses the screen point unprojected as the ray's origin, while Unity casts it through the
    /// camera.
    /// </summary>
    public Ray ScreenPointToRay(Vector3 position) => new(position);
}

public class Physics
{
    // Hits the first collider standing at the ray's point.
    public static bool Raycast(Ray ray, out RaycastHit hit) =>
        (hit = new(GameObject.scene.ConvertAll(o => o.GetComponent<Collider>()).Find(c => c?.gameObject.transform.position == ray.origin))).collider != null;
}
