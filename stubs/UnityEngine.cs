// Stand-in for the Unity engine, with only the members in use.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public override string ToString() => $"({x}, {y}, {z})";
}

public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
}

public class Transform { public Vector3 position; public Quaternion rotation; }

public class GameObject(string name)
{
    public string name = name;
    public bool activeSelf = true;
    public Transform transform = new();
    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour
{
    /// <summary>
    /// Unity copies the original's components; this stub copies only its name.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };

    // Calls the script's method by name, private too, as the engine does.
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in this process's memory, unlike Unity, which saves PlayerPrefs to disk
    /// across runs.
    /// </summary>
    static Dictionary<string, int> store = new();
    public static int GetInt(string key, int defaultValue = 0) => store.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => store[key] = value;
}

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
    public static void Quit() => Console.WriteLine("The player quits");
}
