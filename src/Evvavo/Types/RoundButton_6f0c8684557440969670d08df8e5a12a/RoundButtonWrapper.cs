/*
 * Adapts a round button object for the Varwin logic editor. The constructor pulls the button's
 * parts from the object descriptor, then relays the button's Pressed and Released notifications as
 * this wrapper's own events. The Color property and the IsPressed checker forward to the button,
 * running each call through the DebugUtils try/catch helpers with the descriptor's game object.
 * The Color setter converts the incoming value first and logs an error instead of assigning when
 * conversion fails.
 */
using System.Linq;
using UnityEngine;
using System.Runtime.CompilerServices;
using Varwin;
using Varwin.Public;

namespace Evvavo.Types.RoundButton_6f0c8684557440969670d08df8e5a12a
{
    public class RoundButtonWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor EvvavoObjectDescriptor;
        public readonly SwitchButtonLibrary.SwitchButtonAnimation Animation;
        public readonly RoundButton Button;
        public readonly SwitchButtonLibrary.SwitchButton Switch;
        public readonly Effects.MaterialColorChanger ColorChanger;
        public readonly InteractableObjectBehaviour Interactable;
        public RoundButtonWrapper(GameObject gameObject) : base(gameObject)
        {
            EvvavoObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Each named lookup yields null through ?. when no component has that name, so
            // Animation, Switch, ColorChanger and Interactable may be null. A component of another
            // type under the name makes the cast throw. Only Button is used by the members below.
            Animation = (SwitchButtonLibrary.SwitchButtonAnimation)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "SwitchButtonAnimation_0")?.Component;
            // Button is the first EvvavoObject found among the descendants, inactive ones
            // included. It is dereferenced straight away, so a prefab without one fails during
            // construction.
            Button = (RoundButton)EvvavoObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            Switch = (SwitchButtonLibrary.SwitchButton)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "SwitchButton_0")?.Component;
            ColorChanger = (Effects.MaterialColorChanger)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "MaterialColorChanger_0")?.Component;
            Interactable = (InteractableObjectBehaviour)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "InteractableObjectBehaviour_0")?.Component;
            // Handlers are attached once, here, so subscribers to Pressed and Released receive
            // each press and release the button reports after the wrapper is built.
            Button.Pressed += PressedInvoke;
            Button.Released += ReleasedInvoke;
        }
        [Variable("Button color", null, null, null, null, null, null, "按钮 颜色",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "버튼 색",
            null, null, null, null, null, null, "Цвет кнопки",
            null, null, null, null, null, null, null, null, null, null, null)]
        [SourceTypeContainer(typeof(Color))]
        public object Color { get => DebugUtils.ExecuteFunctionWithTryCatch(() => Button.Color, EvvavoObjectDescriptor.gameObject);
        set {
            object __converted_value;
            // The value arrives as object so the logic editor can pass any value. Only a value
            // that ValidateAndConvert can turn into a Color reaches the button.
            if (Validation.ValidateAndConvert(value, typeof(Color), out __converted_value))
            {
                DebugUtils.ExecuteActionWithTryCatch(() => Button.Color = (Color)__converted_value, EvvavoObjectDescriptor.gameObject);
            }
            else
            {
                // A failed conversion is logged rather than thrown, and the button's color stays
                // as it was.
                UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "Color"));
            }
        }
        }
        [Checker("Is pressed", null, null, null, null, null, null, "被按下",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "눌림",
            null, null, null, null, null, null, "Нажата",
            null, null, null, null, null, null, null, null, null, null, null)]
        public bool IsPressed()
        {
            return DebugUtils.ExecuteFunctionWithTryCatch(() => Button.IsPressed(), EvvavoObjectDescriptor.gameObject);
        }
        [EventGroup("State")]
        [LogicEvent("Pressed", null, null, null, null, null, null, "已按下",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "눌렀을 때",
            null, null, null, null, null, null, "Нажата",
            null, null, null, null, null, null, null, null, null, null, null)]
        public event SwitchButtonLibrary.SwitchButton.PressHandler Pressed;

        public void PressedInvoke()
        {
            // The null-conditional call lets the button press without throwing when nothing has
            // subscribed to Pressed.
            this.Pressed?.Invoke();
        }
        [EventGroup("State")]
        [LogicEvent("Released", null, null, null, null, null, null, "已鬆開",
            null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "떼었을 때",
            null, null, null, null, null, null, "Отжата",
            null, null, null, null, null, null, null, null, null, null, null)]
        public event SwitchButtonLibrary.SwitchButton.PressHandler Released;

        public void ReleasedInvoke()
        {
            // Like PressedInvoke, this is a no-op while Released has no subscribers.
            this.Released?.Invoke();
        }
        
    }
}
