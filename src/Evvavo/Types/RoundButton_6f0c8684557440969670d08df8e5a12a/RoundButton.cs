// The round button object: the component behind RoundButtonWrapper, raising Pressed and Released
// as its SwitchButton reports them.
using UnityEngine;
using Varwin.Public;

namespace Evvavo.Types.RoundButton_6f0c8684557440969670d08df8e5a12a
{
    public class RoundButton : VarwinObject
    {
        /// <summary>
        /// Mirrors the SwitchButton. It is set before Pressed or Released is raised, so handlers
        /// already see the new value through IsPressed.
        /// </summary>
        private bool pressed;

        public Color Color { get; set; }

        public event SwitchButtonLibrary.SwitchButton.PressHandler Pressed;
        public event SwitchButtonLibrary.SwitchButton.PressHandler Released;

        public bool IsPressed() => pressed;

        private void Awake()
        {
            // Subscribes once in Awake, so the SwitchButton must already be on the object. If
            // GetComponent finds none, the += below throws NullReferenceException.
            var switchButton = GetComponent<SwitchButtonLibrary.SwitchButton>();
            switchButton.Pressed += () =>
            {
                pressed = true;
                Pressed?.Invoke();
            };
            switchButton.Released += () =>
            {
                pressed = false;
                Released?.Invoke();
            };
        }
    }
}
