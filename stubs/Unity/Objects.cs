// Stand-in for UnityEngine's scene objects (Unity is the host and is not rebuilt): game objects,
// components and the behaviours the game drives. They only hold their values; nothing is drawn,
// played or simulated. The host (example/) builds the scene, steps frames and advances animation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> all = new List<GameObject>();
        // The scene's colliders, kept as they are added so that the ray test need not scan every object.
        internal static readonly List<Collider> colliders = new List<Collider>();
        public readonly List<Component> components = new List<Component>();
        public bool active = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T { name = name, gameObject = this };
            components.Add(c);
            if (c is Collider collider) colliders.Add(collider);
            return c;
        }

        public static GameObject Find(string name) => all.FindLast(g => g.active && g.name == name);

        // Host step: a new scene replaces the objects of the last one.
        public static void UnloadScene()
        {
            all.Clear();
            colliders.Clear();
        }

        public void SendMessage(string methodName) => SendMessage(methodName, null);

        // Calls the named method on every MonoBehaviour of this object, with the value if it takes one.
        public void SendMessage(string methodName, object value)
        {
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
            {
                var m = b.GetType().GetMethod(methodName);
                if (m != null) m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        // A scene root: local and world position are one.
        public Vector3 localPosition { get => position; set => position = value; }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 right => rotation * Vector3.right;
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 TransformPoint(Vector3 p) => position + rotation * new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
    }

    // For the ray test only: a sphere round its object's position.
    public class Collider : Component
    {
        public float radius = 0.5f;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal readonly IEnumerator routine;
        internal Coroutine(IEnumerator routine) { this.routine = routine; }
    }

    public class MonoBehaviour : Behaviour
    {
        public bool useGUILayout = true;
        readonly List<Coroutine> running = new List<Coroutine>();

        // Runs the routine to its first yield now, as Unity does, and keeps it if it yielded.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine(routine);
            if (routine.MoveNext()) running.Add(c);
            return c;
        }

        // Host step: resumes each kept routine whose yielded request is done (anything else after a frame).
        public void ResumeCoroutines()
        {
            foreach (var c in running.ToList())
            {
                if (c.routine.Current is WWW w && !w.isDone) continue;
                if (!c.routine.MoveNext()) running.Remove(c);
            }
        }
    }

    public class GUIElement : Behaviour
    {
        // Host input: the element a player touched by name, and where that touch lies.
        public static GUIElement touchedByName;
        public static Vector3 touchedAt;

        public virtual bool HitTest(Vector3 p) =>
            this == touchedByName && p.x == touchedAt.x && p.y == touchedAt.y;
    }

    public class GUITexture : GUIElement
    {
        public Rect pixelInset;
        public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public override bool HitTest(Vector3 p) => pixelInset.Contains(p) || base.HitTest(p);
    }

    public class GUIText : GUIElement
    {
        public string text = "";
        public Vector2 pixelOffset;
        public Font font = new Font();
    }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Font : Object
    {
        public Material material = new Material();
    }

    public class Mesh : Object { }
    public class MeshFilter : Component { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class ParticleRenderer : Renderer { }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4 }

    public class AnimationClip : Object { }

    public class AnimationState
    {
        public float speed = 1, time;
        public WrapMode wrapMode;
        public bool playing;
    }

    // Clips have no length here, so a state plays until it is stopped or another is played.
    public class Animation : Behaviour
    {
        public readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationClip clip;
        public WrapMode wrapMode;

        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out var s)) states[name] = s = new AnimationState { wrapMode = wrapMode };
                return s;
            }
        }

        public bool isPlaying => states.Values.Any(s => s.playing);
        public bool Play() => Play(clip.name);

        public bool Play(string name)
        {
            foreach (var s in states.Values) s.playing = false;
            this[name].playing = true;
            return true;
        }

        public void CrossFade(string name) => Play(name);

        public void Stop()
        {
            foreach (var s in states.Values) { s.playing = false; s.time = 0; }
        }

        // Host step: playing states move on by the frame's time.
        public void Advance(float deltaTime)
        {
            if (!enabled) return;
            foreach (var s in states.Values) if (s.playing) s.time += deltaTime * s.speed;
        }
    }

    // No sound device: a source only knows whether it was started.
    public class AudioSource : Behaviour
    {
        public float volume = 1, pitch = 1;
        public bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60, farClipPlane = 1000;
    }

    public class Light : Behaviour { }

    public class LensFlare : Behaviour
    {
        public float brightness = 1;
    }
}
