// Stand-in for UnityEngine's engine services (Unity is the host and is not rebuilt): time, screen,
// input set by the host for the next frame, saved preferences in a file, the network request and
// the old iPhone API. Physics is only a ray test: the ground plane y = 0 and sphere colliders.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch clock = Stopwatch.StartNew();
        // Set by the host as it steps frames.
        public static float time, deltaTime;
        public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;
    }

    public static class Screen
    {
        public static int width = 480, height = 320;
    }

    public enum TouchPhase { Began, Moved, Ended }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public int tapCount, fingerId;
    }

    public static class Input
    {
        // Set by the host for the frame it is about to run.
        public static readonly List<Touch> touches = new List<Touch>();
        public static readonly HashSet<string> keysDown = new HashSet<string>(), keysHeld = new HashSet<string>(), keysUp = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static bool mouseButtonDown;

        public static int touchCount => touches.Count;
        public static Touch GetTouch(int i) => touches[i];
        public static bool GetKeyDown(string key) => keysDown.Contains(key);
        public static bool GetKey(string key) => keysHeld.Contains(key);
        public static bool GetKeyUp(string key) => keysUp.Contains(key);
        public static float GetAxis(string axis) => axes.TryGetValue(axis, out var v) ? v : 0;
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseButtonDown;
    }

    // Kept in a file so that what is saved survives a restart: SAFARI_PREFS names it, else
    // playerprefs.txt in the working folder. One line a key: key, kind, value (URL-escaped).
    public static class PlayerPrefs
    {
        static string file = Environment.GetEnvironmentVariable("SAFARI_PREFS") ?? "playerprefs.txt";
        static Dictionary<string, (char kind, string value)> values;

        // Setting it (again) reads the file afresh at the next use.
        public static string path
        {
            get => file;
            set { file = value; values = null; }
        }

        static Dictionary<string, (char kind, string value)> Values()
        {
            if (values != null) return values;
            values = new Dictionary<string, (char kind, string value)>();
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var p = line.Split('\t');
                    if (p.Length == 3) values[Uri.UnescapeDataString(p[0])] = (p[1][0], Uri.UnescapeDataString(p[2]));
                }
            return values;
        }

        static void Set(string key, char kind, string value)
        {
            Values()[key] = (kind, value);
            File.WriteAllLines(path, values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + kv.Value.kind + "\t" + Uri.EscapeDataString(kv.Value.value)));
        }

        static string Get(string key, char kind) => Values().TryGetValue(key, out var v) && v.kind == kind ? v.value : null;

        public static void SetInt(string key, int value) => Set(key, 'i', value.ToString());
        public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, 's', value);
        public static int GetInt(string key) => int.TryParse(Get(key, 'i'), out var v) ? v : 0;
        public static float GetFloat(string key) => float.TryParse(Get(key, 'f'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;
        public static string GetString(string key) => Get(key, 's') ?? "";
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier = Environment.GetEnvironmentVariable("SAFARI_DEVICE_ID") ?? Environment.MachineName;
    }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public static class RenderSettings
    {
        public static float fogDensity;
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public static class Physics
    {
        // The scene's terrain: the plane y = 0, an object of its own.
        static readonly Transform ground = new GameObject("Terrain").transform;

        static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        // The nearest surface along the ray within distance: the ground where the ray reaches below
        // y = 0, or a Collider on an active object.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
        {
            hit = default;
            var d = direction * (1f / (float)Math.Sqrt(Dot(direction, direction)));
            float nearest = float.MaxValue;
            if (origin.y < 0) nearest = 0;
            else if (d.y < 0) nearest = -origin.y / d.y;
            if (nearest <= distance) hit.transform = ground;
            foreach (var c in GameObject.colliders)
            {
                var to = c.transform.position - origin;
                float along = Dot(to, d), miss = Dot(to, to) - along * along;
                if (!c.gameObject.active || miss > c.radius * c.radius) continue;
                float half = (float)Math.Sqrt(c.radius * c.radius - miss), at = Math.Max(0, along - half);
                if (along + half < 0 || at > distance || at >= nearest) continue;
                nearest = at;
                hit.transform = c.transform;
            }
            return hit.transform != null;
        }
    }

    // A real HTTP GET (proxy from the standard http_proxy setting, read at each request); done when
    // the reply or the failure is in.
    public class WWW
    {
        static HttpClient client;
        static string clientProxy;
        readonly Task request;
        public string error;
        public string text = "";

        public WWW(string url) { request = Fetch(url); }

        public bool isDone => request.IsCompleted;

        async Task Fetch(string url)
        {
            try
            {
                using var reply = await Client().GetAsync(url);
                text = await reply.Content.ReadAsStringAsync();
                if (!reply.IsSuccessStatusCode) error = (int)reply.StatusCode + " " + reply.ReasonPhrase;
            }
            catch (Exception e) { error = e.Message; }
        }

        static HttpClient Client()
        {
            var proxy = Environment.GetEnvironmentVariable("http_proxy") ?? "";
            if (client == null || proxy != clientProxy)
            {
                var handler = new HttpClientHandler { UseProxy = proxy != "", Proxy = proxy != "" ? new WebProxy(proxy) : null };
                client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
                clientProxy = proxy;
            }
            return client;
        }

        public static string EscapeURL(string s) => Uri.EscapeDataString(s);
    }

    public enum iPhoneGeneration { iPhone, iPhone3G, iPhone3GS, iPodTouch1Gen, iPodTouch2Gen, iPodTouch3Gen, iPad1Gen, iPhone4 }

    public static class iPhoneSettings
    {
        public static iPhoneGeneration generation => iPhoneGeneration.iPhone4;
    }

    public enum iPhoneKeyboardType { NamePhonePad }

    // The on-screen keyboard: its text and done come from the host's input.
    public class iPhoneKeyboard
    {
        public static bool autorotateToPortrait, autorotateToPortraitUpsideDown, autorotateToLandscapeLeft, autorotateToLandscapeRight;
        public static iPhoneKeyboard open;
        public string text;
        public bool done, active = true;

        public static iPhoneKeyboard Open(string text, iPhoneKeyboardType type, bool autocorrection, bool multiline, bool secure) =>
            open = new iPhoneKeyboard { text = text };
    }
}
