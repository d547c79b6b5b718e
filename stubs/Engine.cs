// Stand-in for the Unity engine's player loop (UnityEngine): the host part runs frames, and each
// frame calls the scripts' Awake, Start, Update and LateUpdate by name and runs their coroutines.
// Time and Input are fed from here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float until;
            public int frame;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static int frame;

        /// <summary>Runs one frame that lasts dt seconds before timeScale.</summary>
        public static void Step(float dt = 1f / 60f)
        {
            frame++;
            Time.Advance(dt);
            var behaviours = GameObject.scene.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (var b in behaviours.Where(b => !b.awoken))
            {
                b.awoken = true;
                Call(b, "Awake");
            }
            foreach (var b in behaviours.Where(b => Live(b) && !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (var b in behaviours.Where(Live)) Call(b, "Update");
            Resume(false);
            foreach (var b in behaviours.Where(Live)) Call(b, "LateUpdate");
            Resume(true);
            Input.EndFrame();
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++) Step();
        }

        /// <summary>Empties the scene, the coroutines, the assets, the clock and the input.</summary>
        public static void Reset()
        {
            GameObject.scene.Clear();
            routines.Clear();
            Resources.assets.Clear();
            Time.time = 0f;
            Time.timeScale = 1f;
            Input.EndFrame();
        }

        static bool Live(MonoBehaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            if (Advance(routine)) routines.Add(routine);
        }

        /// <summary>A coroutine that throws is logged and ends there.</summary>
        static bool Advance(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext()) return false;
            }
            catch (Exception e)
            {
                LogError(e);
                return false;
            }
            routine.frame = frame;
            if (routine.body.Current is WaitForSeconds wait) routine.until = Time.time + wait.seconds;
            return true;
        }

        static void Resume(bool endOfFrame)
        {
            foreach (var routine in routines.ToList())
            {
                if (!routine.owner.gameObject.activeInHierarchy) continue;
                object current = routine.body.Current;
                bool due = endOfFrame ? current is WaitForEndOfFrame
                    : current is WaitForSeconds ? Time.time >= routine.until
                    : !(current is WaitForEndOfFrame) && routine.frame < frame;
                if (due && !Advance(routine)) routines.Remove(routine);
            }
        }

        /// <summary>
        /// Calls a method by name, with the value if it takes one; a missing method is skipped, and
        /// an exception it throws is logged, as the engine does, and the frame goes on.
        /// </summary>
        internal static void Call(object target, string name, object value = null)
        {
            var key = (target.GetType(), name);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                LogError(e.InnerException);
            }
        }

        /// <summary>Prints a script's exception in one line, as the engine's console shows it.</summary>
        static void LogError(Exception e) => Debug.LogError(e.GetType().Name + ": " + e.Message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame
    {
    }

    public static class Time
    {
        public static float deltaTime, smoothDeltaTime, time, timeScale = 1f;

        internal static void Advance(float dt)
        {
            deltaTime = smoothDeltaTime = dt * timeScale;
            time += deltaTime;
        }
    }

    public enum KeyCode { Space, RightArrow }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public int tapCount;
    }

    /// <summary>What the host part presses lasts for the next frame only.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly List<Touch> touches = new List<Touch>();
        static bool mouseDown;

        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];

        public static void PressKey(KeyCode key) => keys.Add(key);
        public static void Click() => mouseDown = true;
        public static void AddTouch(TouchPhase phase, int tapCount = 1) => touches.Add(new Touch { phase = phase, tapCount = tapCount });

        internal static void EndFrame()
        {
            keys.Clear();
            touches.Clear();
            mouseDown = false;
        }
    }
}
