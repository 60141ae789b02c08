// Stand-in for the VR platform's public object SDK (Varwin.Public): the object descriptor, the
// attributes that expose wrapper members to the logic editor, the setter validation and error
// helpers, and the collision dispatcher.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Varwin.Public
{
    public class VarwinObject : MonoBehaviour
    {
    }

    public class InteractableObjectBehaviour : MonoBehaviour
    {
    }

    /// <summary>The root of an object's prefab: its named components, as the wrappers look them up.</summary>
    public class VarwinObjectDescriptor : MonoBehaviour
    {
        public readonly List<ComponentReference> Components = new List<ComponentReference>();
    }

    public class ComponentReference
    {
        public string Name;
        public Component Component;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class VariableAttribute : Attribute
    {
        public VariableAttribute(params string[] names)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CheckerAttribute : Attribute
    {
        public CheckerAttribute(params string[] names)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Event)]
    public class LogicEventAttribute : Attribute
    {
        public LogicEventAttribute(params string[] names)
        {
        }
    }

    public class EventGroupAttribute : Attribute
    {
        public EventGroupAttribute(string name)
        {
        }
    }

    public class VariableGroupAttribute : Attribute
    {
        public VariableGroupAttribute(string name)
        {
        }
    }

    public class SourceTypeContainerAttribute : Attribute
    {
        public SourceTypeContainerAttribute(Type type)
        {
        }
    }

    public static class DebugUtils
    {
        /// <summary>Runs the getter; an exception inside it is logged against the object and the default returned.</summary>
        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject?.name}: {exception.Message}");
                return default;
            }
        }

        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                Debug.LogError($"{gameObject?.name}: {exception.Message}");
            }
        }
    }

    public static class Validation
    {
        /// <summary>True with the value as that type when it is one or converts to it; false otherwise.</summary>
        public static bool ValidateAndConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (type.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
            {
                try
                {
                    converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (Exception exception) when (exception is InvalidCastException or FormatException or OverflowException)
                {
                }
            }
            return false;
        }
    }

    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(object wrapper, object value, string memberName) =>
            $"{wrapper.GetType().Name}.{memberName} can't be set to {value ?? "null"} ({value?.GetType().Name ?? "no type"})";
    }

    /// <summary>Starts a handler when an object touches one of the others; the example or a test reports the touch.</summary>
    public static class CollisionDispatcher
    {
        private static readonly List<(Wrapper target, IEnumerable<Wrapper> others, Func<object, object, IEnumerator> handler)> handlers = new();

        public static void AddCollisionStartHandler(Wrapper target, IEnumerable<Wrapper> others, Func<object, object, IEnumerator> handler) =>
            handlers.Add((target, others, handler));

        public static void Collide(Wrapper first, Wrapper second)
        {
            foreach (var (target, others, handler) in handlers.Where(entry => entry.target == first && entry.others.Contains(second)).ToList())
            {
                ((MonoBehaviour)handler.Target).StartCoroutine(handler(first, second));
            }
        }

        public static void Reset() => handlers.Clear();
    }
}
