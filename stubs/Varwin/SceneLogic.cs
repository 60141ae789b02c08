// Stand-in for the VR platform's scene-logic host (Varwin.SceneLogic and the loader that starts it).
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

namespace Varwin
{
    public abstract class SceneLogic : MonoBehaviour
    {
        public WrappersCollection Collection { get; internal set; }

        protected internal abstract IEnumerator PrepareScene();
        protected internal abstract void Setup();
        protected internal abstract void Events();
        protected internal abstract void OnPlatformModeChangedToVr();
        protected internal abstract void OnPlatformModeChangedToDesktop();

        /// <summary>
        /// The platform's start of a scene: a GameObject carrying the logic, a fresh instance in every
        /// LogicVariable field, PrepareScene run to its end, then Setup and Events.
        /// </summary>
        public static SceneLogic Start(Type logicType, WrappersCollection collection)
        {
            var logic = (SceneLogic)new GameObject(logicType.Name).AddComponent((Component)Activator.CreateInstance(logicType));
            logic.Collection = collection;
            foreach (var field in logicType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(LogicVariable))
                {
                    field.SetValue(logic, new LogicVariable(logic));
                }
            }
            Scene.Current = logic;
            var preparing = logic.StartCoroutine(logic.PrepareScene());
            while (!preparing.done)
            {
                FrameLoop.Run(1);
            }
            logic.Setup();
            logic.Events();
            return logic;
        }

        public class LogicVariable
        {
            public delegate IEnumerator ValueChangedHandler(object oldValue, object newValue);

            private readonly MonoBehaviour owner;
            private dynamic value;

            public LogicVariable(MonoBehaviour owner)
            {
                this.owner = owner;
            }

            public event ValueChangedHandler ValueChanged;

            public dynamic Value
            {
                get => value;
                set
                {
                    var oldValue = this.value;
                    this.value = value;
                    foreach (ValueChangedHandler handler in ValueChanged?.GetInvocationList() ?? Array.Empty<Delegate>())
                    {
                        owner.StartCoroutine(handler(oldValue, value));
                    }
                }
            }
        }
    }

    public static class Scene
    {
        public static SceneLogic Current { get; internal set; }

        /// <summary>The scene id that the logic asked the platform to load last, or null.</summary>
        public static string Requested { get; set; }

        public static void Load(string sceneId)
        {
            Requested = sceneId;
            Current?.StopAllCoroutines();
        }
    }
}
