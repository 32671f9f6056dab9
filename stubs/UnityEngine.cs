// Stand-in for the Unity engine, which can't be had here: only the members that the scripts, the
// other stand-ins, the tests and the start call. EngineHost.Play does the engine's part of playing
// a scene in fixed frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => all.Find(g => g.activeSelf && g.name == name);

        /// <summary>Calls the method of that name, private ones too, on every component.</summary>
        public void SendMessage(string methodName, object value)
        {
            // When no component has the method, nothing happens and nothing is logged. Unity's
            // SendMessage, by default, logs an error when a message has no receiver.
            foreach (var component in components.ToArray())
            {
                EngineHost.Call(component, methodName, value);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => EngineHost.Resume(routine);
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers);
    }

    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 zero = new Vector3(0, 0, 0);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var toTarget = target - current;
            var distance = toTarget.magnitude;
            return distance <= maxDistanceDelta ? target : current + toTarget * (maxDistanceDelta / distance);
        }

        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        static Quaternion Turn(float degrees, float ax, float ay, float az)
        {
            var half = degrees * MathF.PI / 360f;
            var sin = MathF.Sin(half);
            return new Quaternion(ax * sin, ay * sin, az * sin, MathF.Cos(half));
        }

        /// <summary>Turns about z, then x, then y, as Unity orders Euler angles.</summary>
        public static Quaternion Euler(Vector3 euler) =>
            Turn(euler.y, 0, 1, 0) * Turn(euler.x, 1, 0, 0) * Turn(euler.z, 0, 0, 1);

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        /// <summary>
        /// Setting a name adds it to this Animator. A Unity Animator has only the parameters its
        /// controller defines, and warns instead of adding.
        /// </summary>
        public void SetBool(string name, bool value) => parameters[name] = value;
        /// <summary>
        /// A name never set reads false here, without the warning Unity gives for a parameter that
        /// does not exist.
        /// </summary>
        public bool GetBool(string name) => parameters.TryGetValue(name, out var value) && value;
        /// <summary>A trigger stays set until a transition uses it; this stand-in has none.</summary>
        public void SetTrigger(string name) => parameters[name] = true;
    }

    public struct AnimatorStateInfo
    {
    }

    public class StateMachineBehaviour
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
        }
    }

    public class HideInInspector : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// The engine's part: plays the scene in fixed frames, calling Start, Update and the
    /// coroutines that are due, as Unity does.
    /// </summary>
    public static class EngineHost
    {
        public const float FrameSeconds = 0.02f;
        static readonly List<(IEnumerator routine, float wakeAt)> waiting = new List<(IEnumerator, float)>();
        static int frame;

        /// <summary>Empties the scene and sets the clock back to zero.</summary>
        public static void Clear()
        {
            GameObject.all.Clear();
            waiting.Clear();
            frame = 0;
            Time.time = 0;
        }

        public static void Play(float seconds)
        {
            Time.deltaTime = FrameSeconds;
            for (var end = frame + (int)MathF.Round(seconds / FrameSeconds); frame < end;)
            {
                Time.time = ++frame * FrameSeconds;
                var behaviours = GameObject.all.Where(g => g.activeSelf)
                    .SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
                foreach (var behaviour in behaviours.Where(b => !b.started))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
                foreach (var behaviour in behaviours)
                {
                    Call(behaviour, "Update");
                }
                var due = waiting.Where(w => w.wakeAt <= Time.time).ToList();
                waiting.RemoveAll(due.Contains);
                due.ForEach(w => Resume(w.routine));
            }
        }

        /// <summary>Runs a coroutine up to its next yield and, unless it ended, waits for that.</summary>
        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
            }
        }

        internal static void Call(object target, string methodName, params object[] arguments)
        {
            var method = target.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                arguments.Select(a => a.GetType()).ToArray(), null);
            method?.Invoke(target, arguments);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        public void Invoke() => listeners.ToList().ForEach(call => call());
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.Serialization
{
}
