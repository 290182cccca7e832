// Stand-in for the Unity engine: only members the scripts use.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public void SendMessage(string methodName)
    {
        // Only a non-public instance method on this object is found; a public or missing one
        // leaves null and throws here, while Unity also calls public methods on every script of
        // the object and reports a missing receiver as an error.
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public record struct Color(float r, float g, float b, float a)
{
    public static Color Lerp(Color a, Color b, float t)
    {
        t = System.Math.Clamp(t, 0, 1);
        return new(a.r * (1 - t) + b.r * t, a.g * (1 - t) + b.g * t, a.b * (1 - t) + b.b * t, a.a * (1 - t) + b.a * t);
    }
    public static implicit operator Color(Color32 c) => new(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
}

public record struct Color32(byte r, byte g, byte b, byte a);

public class Material : System.Collections.Generic.Dictionary<string, Color>
{
    public void SetColor(string name, Color value)
    {
        this[name] = value;
    }
}

public class AudioSource
{
    public bool isPlaying;
    public void Play()
    {
        // Only sets the flag, and nothing clears it; in Unity isPlaying turns false again once the
        // clip stops.
        isPlaying = true;
    }
}

public static class RenderSettings
{
    public static Color ambientLight;
}

public static class Time
{
    /// <summary>
    /// A writable field here, set by the caller; in Unity deltaTime is read-only and set by the
    /// engine each frame.
    /// </summary>
    public static float deltaTime;
}

public static class Random
{
    public static int RandomRange(int min, int max)
    {
        return System.Random.Shared.Next(min, max);
    }
}
