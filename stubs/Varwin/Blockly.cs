// Stand-in for the VR platform's runtime of block-editor logic: the block trace (BlocklyLogger),
// value helpers (VCompare, VMath, VString, DynamicCast, DynamicValueDictionary) and event binding
// (LogicUtils).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine;

namespace Varwin
{
    public interface IBlocklyLogger : IDisposable
    {
        void Log(string blockId);
    }

    public static class BlocklyLogger
    {
        /// <summary>Every block entered or logged, in order, as "enter id", "log id" or "exit id".</summary>
        public static readonly List<string> Trace = new List<string>();

        public static IBlocklyLogger EnterScope(string blockId)
        {
            Trace.Add("enter " + blockId);
            return new Scope(blockId);
        }

        public static void ExitScope(IBlocklyLogger logger) => logger?.Dispose();

        public static string Key(string blockId) => blockId;

        private sealed class Scope : IBlocklyLogger
        {
            private readonly string blockId;
            private bool exited;

            public Scope(string blockId)
            {
                this.blockId = blockId;
            }

            public void Log(string blockId) => Trace.Add("log " + blockId);

            public void Dispose()
            {
                if (!exited)
                {
                    exited = true;
                    Trace.Add("exit " + blockId);
                }
            }
        }
    }

    public static class VCompare
    {
        /// <summary>A block's value as a condition: unset, false, zero and empty text or lists are empty.</summary>
        public static bool NotEmpty(object value) => value switch
        {
            null => false,
            bool flag => flag,
            string text => text.Length > 0,
            ICollection items => items.Count > 0,
            _ when IsNumber(value) => Convert.ToDouble(value) != 0,
            _ => true
        };

        public static new bool Equals(object first, object second) =>
            IsNumber(first) && IsNumber(second) ? Convert.ToDouble(first) == Convert.ToDouble(second) : object.Equals(first, second);

        public static bool NotEquals(object first, object second) => !Equals(first, second);

        public static bool Less(object first, object second) => VMath.ToNumber(first) < VMath.ToNumber(second);

        public static bool LessOrEquals(object first, object second) => VMath.ToNumber(first) <= VMath.ToNumber(second);

        public static bool Greater(object first, object second) => VMath.ToNumber(first) > VMath.ToNumber(second);

        internal static bool IsNumber(object value) => value is int or long or float or double or decimal;
    }

    public static class VMath
    {
        /// <summary>Adds as C# adds the two values' own types; an unset value counts as 0.</summary>
        public static dynamic Sum(dynamic first, dynamic second) => (first ?? 0) + (second ?? 0);

        public static dynamic Multiply(dynamic first, dynamic second) => (first ?? 0) * (second ?? 0);

        internal static double ToNumber(object value) => value == null ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }

    public static class VString
    {
        public static string Concat(object first, object second) => Convert.ToString(first, CultureInfo.InvariantCulture) + Convert.ToString(second, CultureInfo.InvariantCulture);
    }

    public static class DynamicCast
    {
        public static float ConvertToFloat(object value) => (float)VMath.ToNumber(value);

        public static Vector3 ConvertToVector3(object x, object y, object z) => new Vector3(ConvertToFloat(x), ConvertToFloat(y), ConvertToFloat(z));
    }

    public static class DynamicValueDictionary
    {
        /// <summary>The enum value named by "Namespace.Type.Enum.Member", with nested types found by their outer type's name.</summary>
        public static object Get(string fullName)
        {
            var split = fullName.LastIndexOf('.');
            var enumName = fullName.Substring(0, split);
            var enumType = AppDomain.CurrentDomain.GetAssemblies().SelectMany(assembly => assembly.GetTypes())
                .First(type => type.IsEnum && type.FullName.Replace('+', '.') == enumName);
            return Enum.Parse(enumType, fullName.Substring(split + 1));
        }
    }

    public static class LogicUtils
    {
        /// <summary>
        /// Binds the logic's method <paramref name="handlerName"/> to the event <paramref name="eventName"/>
        /// of the target, or of each member when the target is a group of objects. Each raise starts the
        /// handler as a coroutine with the event's arguments; a handler that takes one argument more also
        /// gets the object that raised the event.
        /// </summary>
        public static void AddEventHandler(SceneLogic logic, object target, string eventName, string handlerName)
        {
            if (target is IEnumerable members && target is not string)
            {
                foreach (var member in members)
                {
                    AddEventHandler(logic, member, eventName, handlerName);
                }
                return;
            }
            var eventInfo = target.GetType().GetEvent(eventName);
            var handler = logic.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var parameters = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters().Select(parameter => Expression.Parameter(parameter.ParameterType, parameter.Name)).ToArray();
            var arguments = Expression.NewArrayInit(typeof(object), parameters.Select(parameter => Expression.Convert(parameter, typeof(object))));
            var raise = Expression.Call(typeof(LogicUtils).GetMethod(nameof(Raise), BindingFlags.Static | BindingFlags.NonPublic),
                Expression.Constant(logic), Expression.Constant(handler), Expression.Constant(target), arguments);
            eventInfo.AddEventHandler(target, Expression.Lambda(eventInfo.EventHandlerType, raise, parameters).Compile());
        }

        private static void Raise(SceneLogic logic, MethodInfo handler, object sender, object[] arguments)
        {
            if (handler.GetParameters().Length > arguments.Length)
            {
                arguments = arguments.Append(sender).ToArray();
            }
            logic.StartCoroutine((IEnumerator)handler.Invoke(logic, arguments));
        }
    }
}
