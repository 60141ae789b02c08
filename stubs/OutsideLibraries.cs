// Stand-in for the outside libraries that the round button and joystick wrappers name
// (SwitchButtonLibrary, Effects, Interactions): components with just the members called.
using UnityEngine;

namespace SwitchButtonLibrary
{
    public class SwitchButton : MonoBehaviour
    {
        public delegate void PressHandler();

        public event PressHandler Pressed;
        public event PressHandler Released;

        /// <summary>The hand pushes the button in; the stand-in's input.</summary>
        public void Press() => Pressed?.Invoke();

        public void Release() => Released?.Invoke();
    }

    public class SwitchButtonAnimation : MonoBehaviour
    {
    }
}

namespace Effects
{
    public class MaterialColorChanger : MonoBehaviour
    {
    }
}

namespace Interactions
{
    public class HighlightOverrider : MonoBehaviour
    {
    }

    public class GrabableObject : MonoBehaviour
    {
    }
}
