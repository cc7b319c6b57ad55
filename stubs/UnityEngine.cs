// Stand-in for the Unity engine, which is not here. It holds only the members the three screen
// scripts use, plus the frame runner and the few records (marked "Not Unity's") that the start in
// example/ and the tests read. It draws nothing, plays no sound and loads no scene: a scene asked
// for is only recorded, for the start to build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// The first component of type T added to this object, or null when there is none.
        /// </summary>
        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        /// <summary>
        /// Turns the object by the given Euler angles in degrees, about its own axes.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation *= Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// The coroutines and Invokes that wait: what runs next, and the frame after which and the
        /// game time from which it is due.
        /// </summary>
        readonly List<(IEnumerator routine, MethodInfo call, int frame, float time)> waiting =
            new List<(IEnumerator, MethodInfo, int, float)>();

        /// <summary>
        /// Calls the named method of this script with the value and runs it at once up to its first
        /// yield.
        /// </summary>
        public void StartCoroutine(string methodName, object value)
        {
            Resume((IEnumerator)Find(methodName).Invoke(this, BindingFlags.DoNotWrapExceptions, null, new[] { value }, null));
        }

        /// <summary>
        /// Calls the named method once time seconds of game time have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            waiting.Add((null, Find(methodName), Time.frameCount, Time.time + time));
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        MethodInfo Find(string methodName)
        {
            return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        /// <summary>
        /// Runs the coroutine to its next yield. WaitForSeconds makes it wait that much game time;
        /// any other value, until the next frame.
        /// </summary>
        void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                float seconds = routine.Current is WaitForSeconds wait ? wait.seconds : 0;
                waiting.Add((routine, null, Time.frameCount, Time.time + seconds));
            }
        }

        /// <summary>
        /// Called by the frame runner after Update: resumes the coroutines and calls the Invokes
        /// that are due, in the order they began to wait.
        /// </summary>
        internal void RunDue()
        {
            foreach (var item in waiting.ToList())
            {
                if (item.frame >= Time.frameCount || item.time > Time.time)
                {
                    continue;
                }
                waiting.Remove(item);
                if (item.routine != null)
                {
                    Resume(item.routine);
                }
                else
                {
                    item.call.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                }
            }
        }
    }

    /// <summary>
    /// Not Unity's: runs the scripts' frames as the engine would. Each script's Start runs once,
    /// before its first Update; each frame advances game time by step times Time.timeScale, calls
    /// Update on each script, then resumes the coroutines and Invokes that are due.
    /// </summary>
    public class FrameRunner
    {
        /// <summary>
        /// One frame in seconds. A power of two, so that game time adds up without rounding.
        /// </summary>
        public const float step = 1f / 32;

        readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

        public void Add(MonoBehaviour script)
        {
            scripts.Add(script);
        }

        public void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = step * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour script in scripts.Where(started.Add).ToList())
            {
                Call(script, "Start");
            }
            foreach (MonoBehaviour script in scripts)
            {
                Call(script, "Update");
            }
            foreach (MonoBehaviour script in scripts)
            {
                script.RunDue();
            }
        }

        static void Call(MonoBehaviour script, string methodName)
        {
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// A web request. No network is reached from here, so the request is done at once with nothing
    /// downloaded, as when offline.
    /// </summary>
    public class WWW
    {
        public WWW(string url)
        {
        }

        public bool isDone => true;
        public int bytesDownloaded => 0;
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
        /// <summary>
        /// Game time since the start, scaled by timeScale.
        /// </summary>
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    /// <summary>
    /// Keeps ints by key; a missing key reads 0. When the environment variable PLAYERPREFS names a
    /// file, the values are read from it first and written back to it after each change, one
    /// key=value a line; without it they live in memory only.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly string file = Environment.GetEnvironmentVariable("PLAYERPREFS");
        static readonly Dictionary<string, int> values = file != null && File.Exists(file)
            ? File.ReadAllLines(file).Where(line => line.Contains('=')).Select(line => line.Split('=', 2))
                .ToDictionary(pair => pair[0], pair => int.Parse(pair[1], CultureInfo.InvariantCulture))
            : new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Save();
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
            Save();
        }

        public static void DeleteAll()
        {
            values.Clear();
            Save();
        }

        /// <summary>
        /// Not Unity's: a copy of every entry, for the start to show what changed.
        /// </summary>
        public static Dictionary<string, int> Snapshot()
        {
            return new Dictionary<string, int>(values);
        }

        static void Save()
        {
            if (file != null)
            {
                File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture)));
            }
        }
    }

    /// <summary>
    /// Loads no scene and opens no browser: it records what was asked, for the start to act on.
    /// </summary>
    public static class Application
    {
        /// <summary>
        /// Not Unity's: the scene last asked for, a build index or a name, until the start takes it.
        /// </summary>
        public static object requestedLevel;
        /// <summary>
        /// Not Unity's: the address last opened.
        /// </summary>
        public static string openedURL;

        public static void LoadLevel(int index)
        {
            requestedLevel = index;
        }

        public static void LoadLevel(string name)
        {
            requestedLevel = name;
        }

        public static void OpenURL(string url)
        {
            openedURL = url;
        }
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public enum ScreenOrientation
    {
        LandscapeLeft
    }

    public static class Screen
    {
        public static ScreenOrientation orientation;
    }

    public record struct Vector3(float x, float y, float z)
    {
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public record struct Quaternion(float x, float y, float z, float w)
    {
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>
        /// The rotation by z degrees about the z axis, then x about the x axis, then y about the y
        /// axis.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            return About(0, 1, 0, y) * About(1, 0, 0, x) * About(0, 0, 1, z);
        }

        static Quaternion About(float x, float y, float z, float degrees)
        {
            double half = degrees * Math.PI / 360;
            float sin = (float)Math.Sin(half);
            return new Quaternion(x * sin, y * sin, z * sin, (float)Math.Cos(half));
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F3}, {1:F3}, {2:F3}, {3:F3})", x, y, z, w);
        }
    }

    public record struct Color(float r, float g, float b, float a)
    {
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public record struct Color32(byte r, byte g, byte b, byte a)
    {
        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        /// <summary>
        /// This renderer's own material, so painting one renderer leaves the others as they are.
        /// </summary>
        public Material material { get; } = new Material();
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Slider : Behaviour
    {
        public float value;
    }

    public class Button : Behaviour
    {
    }
}

// Named by a using of gamecntroler; nothing in it is used.
namespace UnityEngine.SceneManagement
{
}

// Named by a using of gamecntroler; nothing in it is used.
namespace UnityEngine.SocialPlatforms
{
}
