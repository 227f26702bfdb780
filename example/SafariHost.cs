using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does Unity's part: makes the scene (one GameObject with SafariMainLoop, every scene reference a
/// blank placeholder named after its field, and GCRecieveObject for peer messages), calls Awake
/// and Start, then runs frames and feeds them the player's input.
/// </summary>
public class SafariHost
{
    // Unity's scene sets the length of every serialized array; this one covers every index the code uses.
    public const int ArrayLength = 880;

    public readonly SafariMainLoop Game;
    public readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
    public readonly List<Exception> Errors = new List<Exception>();
    readonly Dictionary<string, object> elements = new Dictionary<string, object>();
    readonly List<Animation> animations;
    readonly Stopwatch clock = Stopwatch.StartNew();
    double lastFrame;
    int frames, tapCount, lastTapFrame = -100;
    Vector2 lastTap;
    GUIElement lastTapElement;

    public SafariHost()
    {
        GameObject.UnloadScene();
        var main = new GameObject("SafariMainLoop");
        Game = Add<SafariMainLoop>(main);
        Fill(Game, elements);
        animations = elements.Values.OfType<Animation>().ToList();
        Add<SafariGCConnect>(Game.MPConnectObj);
        // Peer messages go to the object of this name (GameObject.Find finds the last one made).
        new GameObject("GCRecieveObject").AddComponent<SafariGCRecieve>().MainLoop = Game;
        foreach (var b in Behaviours.ToList()) Call(b, "Awake");
        foreach (var b in Behaviours.ToList()) Call(b, "Start");
    }

    T Add<T>(GameObject g) where T : MonoBehaviour, new()
    {
        var b = g.AddComponent<T>();
        Behaviours.Add(b);
        return b;
    }

    // Every public field of an engine type gets a placeholder; every array gets the scene's length.
    void Fill(MonoBehaviour owner, Dictionary<string, object> names)
    {
        foreach (var f in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (f.FieldType.IsArray)
            {
                var old = (Array)f.GetValue(owner);
                var type = f.FieldType.GetElementType();
                var slots = Array.CreateInstance(type, Math.Max(ArrayLength, old?.Length ?? 0));
                old?.CopyTo(slots, 0);
                if (IsSceneType(type))
                    for (int i = 0; i < slots.Length; i++)
                        if (slots.GetValue(i) == null) slots.SetValue(Placeholder(type, f.Name + "[" + i + "]", names), i);
                f.SetValue(owner, slots);
            }
            else if (IsSceneType(f.FieldType) && f.GetValue(owner) == null)
                f.SetValue(owner, Placeholder(f.FieldType, f.Name, names));
        }
    }

    static bool IsSceneType(Type t) => typeof(UnityEngine.Object).IsAssignableFrom(t) || t == typeof(AnimationState);

    object Placeholder(Type type, string name, Dictionary<string, object> names)
    {
        object made;
        if (type == typeof(GameObject)) made = new GameObject(name);
        else if (type == typeof(Transform)) made = new GameObject(name).transform;
        else if (type == typeof(AnimationState)) made = new AnimationState();
        else if (typeof(Component).IsAssignableFrom(type))
        {
            var c = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
            if (c is Animation a) a.clip = new AnimationClip { name = name };
            if (c is GUIElement e) e.enabled = false;
            if (c is MonoBehaviour b && type != typeof(MonoBehaviour))
            {
                Behaviours.Add(b);
                Fill(b, new Dictionary<string, object>());
            }
            made = c;
        }
        else
        {
            var o = (UnityEngine.Object)Activator.CreateInstance(type);
            o.name = name;
            made = o;
        }
        names[name] = made;
        return made;
    }

    static void Call(MonoBehaviour b, string method) =>
        b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, System.Type.EmptyTypes)?.Invoke(b, null);

    /// <summary>The placeholder the scene holds under a field name, or Name[i] for an array slot.</summary>
    public object Element(string name) => elements.TryGetValue(name, out var e) ? e : null;

    /// <summary>One frame as Unity runs it, with the given input.</summary>
    public void Frame(params Touch[] touches)
    {
        double now = clock.Elapsed.TotalSeconds;
        Time.deltaTime = lastFrame == 0 ? 1f / 30 : (float)(now - lastFrame);
        Time.time += Time.deltaTime;
        lastFrame = now;
        frames++;
        Input.touches.Clear();
        Input.touches.AddRange(touches);
        GameCenterMultiplayerBinding.RunPending();
        foreach (var step in new[] { "FixedUpdate", "Update" })
            foreach (var b in Live()) Guard(() => Call(b, step));
        foreach (var b in Live()) Guard(b.ResumeCoroutines);
        foreach (var a in animations) a.Advance(Time.deltaTime);
        foreach (var b in Live()) Guard(() => Call(b, "LateUpdate"));
        Input.keysDown.Clear();
        Input.keysUp.Clear();
        Input.mouseButtonDown = false;
    }

    IEnumerable<MonoBehaviour> Live() => Behaviours.Where(b => b.enabled && b.gameObject.active).ToList();

    // Like Unity, an exception ends only that call: it is reported and the frames go on.
    void Guard(Action a)
    {
        try { a(); }
        catch (Exception e)
        {
            var cause = e is TargetInvocationException t ? t.InnerException : e;
            Errors.Add(cause);
            Console.Error.WriteLine("Exception: " + cause);
        }
    }

    public void Quit()
    {
        foreach (var b in Behaviours) Guard(() => Call(b, "OnApplicationQuit"));
        foreach (var b in Behaviours) Guard(() => Call(b, "OnDisable"));
    }

    public void Wait(int frames)
    {
        for (int i = 0; i < frames; i++) Frame();
    }

    // As on the device, a tap soon after another at about the same place counts up (a double tap is 2).
    public void Tap(float x, float y)
    {
        bool again = frames - lastTapFrame <= 15 && Math.Abs(x - lastTap.x) < 30 && Math.Abs(y - lastTap.y) < 30
            && lastTapElement == GUIElement.touchedByName;
        tapCount = again ? tapCount + 1 : 1;
        Frame(new Touch { phase = TouchPhase.Began, position = new Vector2(x, y), tapCount = tapCount });
        Frame(new Touch { phase = TouchPhase.Ended, position = new Vector2(x, y), tapCount = tapCount });
        lastTap = new Vector2(x, y);
        lastTapFrame = frames;
        lastTapElement = GUIElement.touchedByName;
    }

    /// <summary>A touch on the element of that field name: its HitTest answers true for this touch.</summary>
    public bool Tap(string name)
    {
        if (!(Element(name) is GUIElement e)) return false;
        Vector2 at = e is GUITexture t
            ? new Vector2(t.pixelInset.x + t.pixelInset.width / 2, t.pixelInset.y + t.pixelInset.height / 2)
            : ((GUIText)e).pixelOffset;
        GUIElement.touchedByName = e;
        GUIElement.touchedAt = at;
        Tap(at.x, at.y);
        GUIElement.touchedByName = null;
        return true;
    }

    public void Drag(float x1, float y1, float x2, float y2)
    {
        Frame(new Touch { phase = TouchPhase.Began, position = new Vector2(x1, y1), tapCount = 1 });
        Frame(new Touch { phase = TouchPhase.Moved, position = new Vector2(x2, y2), tapCount = 1 });
        Frame(new Touch { phase = TouchPhase.Ended, position = new Vector2(x2, y2), tapCount = 1 });
    }

    public void Key(string key, int frames = 1)
    {
        Input.keysDown.Add(key);
        Input.keysHeld.Add(key);
        for (int i = 0; i < frames; i++) Frame();
        Input.keysHeld.Remove(key);
        Input.keysUp.Add(key);
        Frame();
    }

    public void Click()
    {
        Input.mouseButtonDown = true;
        Frame();
    }

    public void Type(string text)
    {
        if (iPhoneKeyboard.open == null) return;
        iPhoneKeyboard.open.text = text;
        iPhoneKeyboard.open.done = true;
        Frame();
    }

    /// <summary>What a player would see: each visible GUITexture and GUIText, with the texts.</summary>
    public IEnumerable<string> Show() =>
        elements.Where(e => e.Value is GUIElement g && g.enabled && g.gameObject.active)
            .Select(e => e.Value is GUIText t ? e.Key + ": " + t.text : e.Key);
}
