// Stand-in for the Unity engine; a rotation keeps only its turn about the up axis.
using System.Reflection;
namespace UnityEngine.UI { }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero, up = new(0, 1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}
public struct Quaternion { public float y; }
public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public void Rotate(float x, float y, float z) => rotation.y += y;
    public void Rotate(Vector3 axis, float angle) => rotation.y += axis.y * angle;
}
public static class Input
{
    public static char key;
    public static float GetAxis(string axisName) => (axisName, key) switch
    {
        ("Vertical", 'w') or ("Horizontal", 'd') or ("Mouse X", 'r') => 1,
        ("Vertical", 's') or ("Horizontal", 'a') => -1,
        _ => 0
    };
    public static bool GetMouseButton(int button) => key == 'r';
}
public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public bool activeSelf = true;
    public Transform transform = new();
    Component[] components;
    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        this.components = components;
        foreach (var component in components) component.gameObject = this;
        scene.Add(this);
    }
    public static GameObject Find(string name) => scene.Find(obj => obj.name == name);
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string methodName, params object[] args)
    {
        // Only non-public methods are found in this stub, unlike Unity, which also calls public
        // ones.
        foreach (var component in components) component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, args);
    }
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Removes the object at once in this stub, unlike Unity, which destroys it after the current
    /// frame's updates.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}
public class MonoBehaviour : Component { }
public class Rigidbody : Component { public Vector3 velocity; }
public class Collider : Component { }
public class Text : Component { public string text; }
