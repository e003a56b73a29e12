// Stand-in for the Unity engine: only what src/ calls.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    // Unity calls Start before the first frame; here, when the component is made.
    public MonoBehaviour()
    {
        GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
    }

    public static void print(object message)
    {
        Console.WriteLine(message);
    }
}

public class GameObject
{
    public bool activeSelf = true;

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }

    public static void LogError(object message)
    {
        Console.Error.WriteLine(message);
    }
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();

    public static int GetInt(string key, int defaultValue)
    {
        return ints.GetValueOrDefault(key, defaultValue);
    }

    public static void SetInt(string key, int value)
    {
        ints[key] = value;
    }
}
