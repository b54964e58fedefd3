// STAND-IN for the Unity engine, which cannot run here. It holds only the types and members that
// src/, example/ and tests/ call, and does their plain work: a scene of GameObjects, MonoBehaviour
// messages called by name, coroutines and Invoke on a simulated clock that frames advance, presses
// through Input, the camera and Physics2D, and PlayerPrefs kept in a file. What would reach a
// service or the screen (a sound, an analytics event, an ad, an animation, a scene load) prints one
// line and is kept in Engine.Services. Engine itself is not a Unity API: it is the host's handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side of the stand-in: builds nothing itself, runs frames and events.</summary>
    public static class Engine
    {
        const float FrameTime = 1f / 60f;
        public static readonly List<string> Services = new List<string>();
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        static string pendingScene;

        /// <summary>Starts an empty scene on a clock at zero.</summary>
        public static void Reset()
        {
            Objects.Clear();
            routines.Clear();
            Services.Clear();
            pendingScene = null;
            Time.time = Time.realtimeSinceStartup = Time.deltaTime = 0f;
            Time.timeScale = 1f;
            Time.frameCount = 0;
            Input.down = false;
        }

        /// <summary>Runs one frame: Start, Update, then coroutines and Invoke.</summary>
        public static void Frame(float seconds = FrameTime)
        {
            Time.frameCount++;
            Time.realtimeSinceStartup += seconds;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var mb in Behaviours())
            {
                if (!mb.started) { mb.started = true; Send(mb, "Start"); }
            }
            foreach (var mb in Behaviours()) Send(mb, "Update");
            foreach (var r in routines.ToList())
            {
                if (routines.Contains(r) && r.frame < Time.frameCount && Time.time >= r.resumeAt) Step(r);
            }
            Input.down = false;
            // A scene load here only destroys the objects not kept by DontDestroyOnLoad and adds
            // none, unlike Unity, which then builds the named scene's objects and runs their Awake
            // and Start.
            if (pendingScene != null)
            {
                Record("scene loaded: " + pendingScene);
                pendingScene = null;
                Destroy(true);
            }
        }

        /// <summary>Runs frames until the given seconds of real time have passed.</summary>
        public static void Run(float seconds)
        {
            for (float t = 0f; t < seconds - FrameTime / 2; t += FrameTime) Frame();
        }

        /// <summary>A press of the first mouse button (a touch) at a screen point, seen by the next frame.</summary>
        public static void Press(Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
            Input.down = true;
        }

        /// <summary>The app goes to the background (true) or comes back (false).</summary>
        public static void ApplicationPause(bool paused)
        {
            foreach (var mb in Behaviours()) Send(mb, "OnApplicationPause", paused);
        }

        /// <summary>The app quits: OnApplicationQuit, every object destroyed, PlayerPrefs written.</summary>
        public static void Quit()
        {
            foreach (var mb in Behaviours()) Send(mb, "OnApplicationQuit");
            Destroy(false);
            PlayerPrefs.Save();
            Record("application quit");
        }

        internal static void LoadScene(string name) => pendingScene = name;

        internal static void Record(string line)
        {
            Services.Add(line);
            Console.WriteLine("[stand-in] " + line);
        }

        /// <summary>Destroys the scene's objects; a scene load keeps those under a DontDestroyOnLoad root.</summary>
        static void Destroy(bool sceneLoad)
        {
            var doomed = Objects.Where(o => !(sceneLoad && o.Root.persistent)).ToList();
            var all = doomed.SelectMany(o => o.components.OfType<MonoBehaviour>().Select(mb => (o, mb))).ToList();
            foreach (var (o, mb) in all) if (o.activeInHierarchy && mb.enabled) Send(mb, "OnDisable");
            foreach (var (o, mb) in all) if (mb.awoken) Send(mb, "OnDestroy");
            Objects.RemoveAll(doomed.Contains);
            routines.RemoveAll(r => doomed.Contains(r.owner.gameObject));
        }

        static List<MonoBehaviour> Behaviours() =>
            Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(mb => mb.enabled).ToList();

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (var mb in go.components.OfType<MonoBehaviour>())
            {
                if (active) { Awake(mb); }
                else
                {
                    routines.RemoveAll(r => r.owner == mb);
                    if (mb.enabled) Send(mb, "OnDisable");
                }
            }
            foreach (var child in go.transform.children.Where(c => c.gameObject.activeSelf)) ActiveChanged(child.gameObject, active);
        }

        internal static void Awake(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
            if (mb.enabled) Send(mb, "OnEnable");
        }

        /// <summary>Calls a message by name, private ones too; an exception is logged and the frame goes on.</summary>
        internal static object Send(MonoBehaviour mb, string message, params object[] args)
        {
            var m = Method(mb.GetType(), message, args.Length);
            if (m == null) return null;
            try { return m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        static MethodInfo Method(Type type, string name, int argc)
        {
            if (methods.TryGetValue((type, name, argc), out var found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argc);
            }
            return methods[(type, name, argc)] = found;
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
        }

        internal static void Invoke(MonoBehaviour owner, string name, float delay)
        {
            routines.Add(new Routine { owner = owner, invoke = name, resumeAt = Time.time + delay, frame = Time.frameCount });
        }

        static void Step(Routine r)
        {
            r.frame = Time.frameCount;
            if (r.invoke != null) { routines.Remove(r); Send(r.owner, r.invoke); return; }
            bool more;
            try { more = r.body.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more) { routines.Remove(r); return; }
            r.resumeAt = r.body.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
        }

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public string invoke;
            public float resumeAt;
            public int frame;
        }
    }

    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>Keeps the object (and its children) when another scene is loaded.</summary>
        public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).persistent = true;

        public static T FindObjectOfType<T>() where T : Component =>
            Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool persistent;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
            AddComponent<Transform>();
        }

        public Transform transform => (Transform)components[0];
        internal GameObject Root => transform.parent == null ? this : transform.parent.gameObject.Root;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            bool before = activeInHierarchy;
            active = value;
            if (before != activeInHierarchy) Engine.ActiveChanged(this, activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { gameObject = this };
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy) Engine.Awake(mb);
            return c;
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        /// <summary>Finds an object by name among those active in the hierarchy, as Unity does.</summary>
        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        /// <summary>
        /// The position is stored per object and takes no account of the parent, unlike Unity,
        /// where position is in world space and moving a parent moves its children.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Setting enabled here sends no OnEnable or OnDisable, unlike Unity, which calls them when
        /// the flag changes on an active object.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void StartCoroutine(string methodName) =>
            Engine.StartRoutine(this, (IEnumerator)Engine.Send(this, methodName));

        public void StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);

        public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public static class Time
    {
        internal static float time;
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        internal static int frameCount;
        public static float timeScale = 1f;
    }

    public static class Input
    {
        internal static bool down;
        public static Vector3 mousePosition { get; internal set; }
        /// <summary>
        /// In this stub only button 0 can report a press, unlike Unity, which also reports the
        /// right and middle mouse buttons as 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && down;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public enum SystemLanguage { English, Japanese }

    public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer, Android, IPhonePlayer }

    public static class Application
    {
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        internal static void LogException(Exception e) => Console.WriteLine("Exception: " + e);
    }

    public static class Random
    {
        static System.Random source = new System.Random();
        public static void InitState(int seed) => source = new System.Random(seed);
        /// <summary>An int from min up to, not including, max.</summary>
        public static int Range(int min, int max) => source.Next(min, max);
    }

    /// <summary>PlayerPrefs in a text file: Engine.PrefsFile, or ~/.config/unity-standin/playerprefs.txt.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity-standin", "playerprefs.txt");

        /// <summary>Stand-in only: the file that PlayerPrefs reads and Save writes.</summary>
        public static string FilePath { get => file; set { file = value; values = null; } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                if (File.Exists(file))
                {
                    foreach (var line in File.ReadAllLines(file))
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0) values[line.Substring(0, tab)] = line.Substring(tab + 1);
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out var v) ? int.Parse(v, CultureInfo.InvariantCulture) : 0;
        public static float GetFloat(string key) => Values.TryGetValue(key, out var v) ? float.Parse(v, CultureInfo.InvariantCulture) : 0f;
        public static void SetInt(string key, int value) => Values[key] = value.ToString(CultureInfo.InvariantCulture);
        public static void SetFloat(string key, float value) => Values[key] = value.ToString("R", CultureInfo.InvariantCulture);

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllLines(file, Values.Select(kv => kv.Key + "\t" + kv.Value));
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class CanvasRenderer : Component
    {
        float alpha = 1f;
        public void SetAlpha(float alpha) => this.alpha = alpha;
        public float GetAlpha() => alpha;
    }

    public class Collider2D : Component
    {
        public Vector2 size = new Vector2(1f, 1f);

        internal bool Contains(Vector2 p)
        {
            var c = transform.position;
            var s = transform.localScale;
            return Math.Abs(p.x - c.x) <= size.x * s.x / 2 && Math.Abs(p.y - c.y) <= size.y * s.y / 2;
        }
    }

    public class BoxCollider2D : Collider2D { }

    public static class Physics2D
    {
        /// <summary>The colliders of active objects that contain the point.</summary>
        public static Collider2D[] OverlapPointAll(Vector2 point) =>
            Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Collider2D>())
                .Where(c => c != null && c.Contains(point)).ToArray();
    }

    public class Camera : Component
    {
        public float orthographicSize = 5f;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);

        public static Camera main => Object.FindObjectOfType<Camera>();

        float Aspect => rect.width * Screen.width / (rect.height * Screen.height);

        /// <summary>
        /// This always maps as an orthographic camera and returns the given z unchanged, unlike
        /// Unity, where a new camera is perspective and an orthographic one places the point p.z
        /// units in front of the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float vx = (p.x / Screen.width - rect.x) / rect.width, vy = (p.y / Screen.height - rect.y) / rect.height;
            var c = transform.position;
            return new Vector3(c.x + (vx - 0.5f) * 2 * orthographicSize * Aspect, c.y + (vy - 0.5f) * 2 * orthographicSize, p.z);
        }

        /// <summary>
        /// The z returned is the world z as given, unlike Unity, which returns the point's distance
        /// in front of the camera.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var c = transform.position;
            float vx = (p.x - c.x) / (2 * orthographicSize * Aspect) + 0.5f, vy = (p.y - c.y) / (2 * orthographicSize) + 0.5f;
            return new Vector3((rect.x + vx * rect.width) * Screen.width, (rect.y + vy * rect.height) * Screen.height, p.z);
        }
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public struct AnimatorTransitionInfo
    {
        public int nameHash;
    }

    public class Animator : Component
    {
        /// <summary>
        /// This always returns a default value with nameHash 0, unlike Unity, which fills it from
        /// the transition running on that layer.
        /// </summary>
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) => new AnimatorTransitionInfo();
        public void Play(int stateNameHash, int layer, float normalizedTime) =>
            Engine.Record("animation " + name + ": play state " + stateNameHash + " from " + normalizedTime);
        public void SetTrigger(string name) => Engine.Record("animation " + this.name + ": trigger " + name);
    }

    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;

        public void Play()
        {
            Engine.Record("sound: play " + clip?.name + (loop ? " (loop)" : "") + " at volume " + volume);
        }

        public void Stop()
        {
            if (clip != null) Engine.Record("sound: stop " + clip.name);
        }

        public void PlayOneShot(AudioClip clip, float volumeScale) =>
            Engine.Record("sound: " + clip?.name + " at volume " + volume * volumeScale);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads a scene at the end of the frame: the current objects are destroyed.</summary>
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName);
    }
}

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData) =>
            Engine.Record("analytics " + customEventName + " " + string.Join(", ", eventData.Select(kv => kv.Key + "=" + kv.Value)));
    }
}

// The game's files import these two namespaces and use nothing from them.
namespace UnityEngine.UI { internal static class Placeholder { } }
namespace UnityEngine.Advertisements { internal static class Placeholder { } }
