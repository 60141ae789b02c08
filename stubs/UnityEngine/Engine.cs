// Stand-in for the Unity engine (UnityEngine): objects, components and a frame loop on a simulated
// real-time clock, just the members that the project's files call.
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

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool active = true;

        /// <summary>
        /// A GameObject built without a name is called "GameObject" in this stub, whereas Unity
        /// names it "New Game Object".
        /// </summary>
        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// SetActive only flips the flag here. Unity also sends OnEnable and OnDisable to the
        /// object's scripts, which this stub never calls.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(new T());

        public Component AddComponent(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            FrameLoop.Register(component);
            FrameLoop.Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return null;
            }
            return GetComponent<T>() ?? transform.children.Select(child => child.gameObject.GetComponentInChildren<T>(includeInactive)).FirstOrDefault(found => found != null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>(bool includeInactive = false) where T : class => gameObject.GetComponentInChildren<T>(includeInactive);
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        /// <summary>
        /// position is a plain field here that a parent does not affect, unlike Unity, where
        /// transform.position is in world space and follows the parent.
        /// </summary>
        public Vector3 position;
        /// <summary>
        /// eulerAngles keeps values exactly as set here, so -10 stays -10, while Unity reads them
        /// back normalised to 0 to 360 degrees.
        /// </summary>
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);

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

        public Transform GetChild(int index) => children[index];
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => FrameLoop.Start(this, routine);

        public void StopAllCoroutines() => FrameLoop.StopAll(this);
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingFor;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }
    }

    public class CustomYieldInstruction : IEnumerator
    {
        public virtual bool keepWaiting => false;
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset()
        {
        }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float until;

        public WaitForSecondsRealtime(float time)
        {
            until = Time.realtimeSinceStartup + time;
        }

        public override bool keepWaiting => Time.realtimeSinceStartup < until;
    }

    public class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;

        public WaitWhile(Func<bool> predicate)
        {
            this.predicate = predicate;
        }

        public override bool keepWaiting => predicate();
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float realtimeSinceStartup { get; internal set; }
        /// <summary>
        /// deltaTime is always Step times timeScale here (0.02 at scale 1), whereas Unity measures
        /// each frame's real duration.
        /// </summary>
        public static float deltaTime => FrameLoop.Step * timeScale;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public static class Random
    {
    }

    /// <summary>
    /// The engine's player loop: each frame advances the real-time clock by <see cref="Step"/>,
    /// sends FixedUpdate and Update to the live components that declare them, then resumes the
    /// coroutines whose wait is over.
    /// </summary>
    public static class FrameLoop
    {
        public const float Step = 0.02f;

        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Component> components = new List<Component>();

        public static int Frame { get; private set; }

        /// <summary>Forgets every component and coroutine and sets the clock back to zero.</summary>
        public static void Reset()
        {
            coroutines.Clear();
            components.Clear();
            Frame = 0;
            Time.realtimeSinceStartup = 0;
            Time.timeScale = 1f;
        }

        internal static void Register(Component component) => components.Add(component);

        public static void Run(int frames)
        {
            for (var i = 0; i < frames; i++)
            {
                Frame++;
                Time.realtimeSinceStartup += Step;
                // FixedUpdate runs exactly once per frame here. Unity runs it zero or more times
                // per frame, following its fixed timestep.
                Send("FixedUpdate");
                Send("Update");
                foreach (var coroutine in coroutines.ToList())
                {
                    if (!coroutine.done && !Waiting(coroutine.waitingFor))
                    {
                        Resume(coroutine);
                    }
                }
                coroutines.RemoveAll(coroutine => coroutine.done);
            }
        }

        public static void RunSeconds(float seconds) => Run((int)MathF.Ceiling(seconds / Step - 0.001f));

        private static void Send(string message)
        {
            foreach (var component in components.ToList().Where(component => component.gameObject.activeInHierarchy))
            {
                Send(component, message);
            }
        }

        internal static void Send(Component component, string message)
        {
            var method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null && method.ReturnType == typeof(void))
            {
                method.Invoke(component, null);
            }
        }

        private static bool Waiting(object instruction) => instruction switch
        {
            Coroutine other => !other.done,
            CustomYieldInstruction custom => custom.keepWaiting,
            _ => false
        };

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Resume(coroutine);
            return coroutine;
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (var coroutine in coroutines.Where(coroutine => coroutine.owner == owner))
            {
                coroutine.done = true;
            }
        }

        private static void Resume(Coroutine coroutine)
        {
            coroutine.waitingFor = null;
            while (!coroutine.done)
            {
                var routine = coroutine.stack.Peek();
                bool more;
                try
                {
                    more = routine.MoveNext();
                }
                catch (Exception exception)
                {
                    Debug.LogError(exception.GetBaseException().Message);
                    coroutine.done = true;
                    return;
                }
                if (!more)
                {
                    coroutine.stack.Pop();
                    if (coroutine.stack.Count == 0)
                    {
                        coroutine.done = true;
                    }
                    continue;
                }
                if (routine.Current is IEnumerator nested && nested is not CustomYieldInstruction)
                {
                    coroutine.stack.Push(nested);
                    continue;
                }
                coroutine.waitingFor = routine.Current;
                return;
            }
        }
    }
}
