// Stand-in for the engine's and the VR platform's namespaces that the project's files import only
// by `using`, and the types that their aliases name; nothing in them is called.
using System;

namespace Varwin.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.WWW
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.UI
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Data.ServerData
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PlatformAdapter
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Models.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PublicSDK
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PublicAPI
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.Logic
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// This namespace holds only an empty marker class in this stub, unlike Unity, where
    /// UnityEngine.UI holds the UI components such as Button, Image and Text.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Registry
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PUN
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Log
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// Empty in this stub, whereas Unity's UnityEngine.Events defines UnityEvent and UnityAction,
    /// so code naming those types would not compile against it.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace TMPro
{
    internal static class NamespaceMarker
    {
    }
}

namespace VarwinCore.Public
{
    internal static class NamespaceMarker
    {
    }
}

namespace VarwinCore.Components
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.WWWTypes
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.WWW.NextGenLobby
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.VRInput
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.VREditor.UI
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.UI.VarwinInspector
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.UI.Keyboard
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Test
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PublicScripts.DataStructs
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PublicScripts.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PublicRequestResponse
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.PlatformAdapter.Blockly
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.ObjectAddon
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Models.Core.Attributes.Behaviors
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Helpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Helper
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.ForModder
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.ErrorHandler
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Error
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.ECS
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.ECS.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.DataFactories
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.CustomLogic
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.Scripts
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.Physics
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.Physics.Joints
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.HumanBodyLib
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.Behaviours.ConstructorLib.ObjectEvents
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Core.API
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Blockly
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin.Blockly.Cpp
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Video
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Timeline
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Empty in this stub, unlike Unity, whose UnityEngine.SceneManagement provides SceneManager
    /// and the Scene struct for loading scenes.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Rendering
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.EventSystems
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Assertions
{
    internal static class NamespaceMarker
    {
    }
}

namespace UnityEngine.Apple.ReplayKit
{
    internal static class NamespaceMarker
    {
    }
}

namespace StackProtector
{
    internal static class NamespaceMarker
    {
    }
}

namespace Varwin
{
    public class Math
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class VarwinLogicAttribute : Attribute
    {
        public VarwinLogicAttribute(string id)
        {
        }
    }
}

namespace Varwin.Types
{
    public class Object
    {
    }
}

namespace Varwin.Public
{
    public class Object
    {
    }

    public class Collections
    {
    }
}

namespace Varwin.PUBLIC
{
    public static class SceneLogicFuncs
    {
    }
}

namespace Varwin.WebApi.Adapter
{
    public class VarwinScriptWrappers
    {
    }
}
