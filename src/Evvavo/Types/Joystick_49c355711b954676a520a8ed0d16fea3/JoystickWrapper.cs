/*
 * Exposes a Joystick object to the Varwin scripting layer as a Wrapper subclass. The constructor
 * resolves the VarwinObjectDescriptor on the wrapped GameObject, the Joystick found beneath it and
 * four named components, and keeps them in readonly fields. LeverColor can be read and written,
 * while DeviationX and DeviationY can only be read. Every accessor forwards to JoystickObject
 * through DebugUtils helpers and passes the descriptor's gameObject along with the call.
 * Construction must succeed before any property is used, because each accessor dereferences both
 * JoystickObject and EvvavoObjectDescriptor.
 */
using UnityEngine;
using Varwin;
using System.Linq;
using Interactions;
using Effects;
using Varwin.Public;

namespace Evvavo.Types.Joystick_49c355711b954676a520a8ed0d16fea3
{
    public class JoystickWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor EvvavoObjectDescriptor;
        /// <summary>
        /// Every property accessor below reads or writes through this reference.
        /// </summary>
        public readonly Joystick JoystickObject;
        public readonly HighlightOverrider HighlightComponent;
        /// <summary>
        /// The two GrabableObject fields share a type, so they are told apart only by the index
        /// suffix in their component names: _0 here and _1 for SecondaryGrabable.
        /// </summary>
        public readonly GrabableObject PrimaryGrabable;
        public readonly GrabableObject SecondaryGrabable;
        public readonly MaterialColorChanger LeverColorChanger;

        public JoystickWrapper(GameObject gameObject) : base(gameObject)
        {
            // The wrapped GameObject must carry a EvvavoObjectDescriptor; without it the next
            // line dereferences null and construction fails.
            EvvavoObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Takes the first EvvavoObject under the descriptor, inactive children included, and
            // casts it to Joystick; an InvalidCastException follows if that first one is of
            // another type.
            JoystickObject = (Joystick)EvvavoObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // Components are looked up by their indexed name; if no entry matches, FirstOrDefault
            // yields null and the ?. leaves the field null rather than throwing.
            HighlightComponent = (HighlightOverrider)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "HighlightOverrider_0") ?.Component;
            PrimaryGrabable = (GrabableObject)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GrabableObject_0") ?.Component;
            SecondaryGrabable = (GrabableObject)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GrabableObject_1") ?.Component;
            // If an entry named MaterialColorChanger_0 exists but holds a component of another
            // type, the explicit cast throws instead of yielding null.
            LeverColorChanger = (MaterialColorChanger)EvvavoObjectDescriptor.Components.FirstOrDefault(x => x.Name == "MaterialColorChanger_0") ?.Component;
        }

        /// <summary>
        /// The English display name comes first; the other positional slots are null except those
        /// holding the Chinese, Korean and Russian labels.
        /// </summary>
        [Variable(
            "Lever color",
            null,
            null,
            null,
            null,
            null,
            null,
            "控制桿顏色",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            "레버 색상",
            null,
            null,
            null,
            null,
            null,
            null,
            "Цвет рычага",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null
        )]
        [SourceTypeContainer(typeof(Color))]
        public object LeverColor
        {
            // The property is typed object for the scripting layer, and SourceTypeContainer
            // records Color as the type it actually carries.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(()=>JoystickObject.LeverColor,EvvavoObjectDescriptor.gameObject);
            }
            set
            {
                // ValidateAndConvert must report success before the value is used; its converted
                // result is dynamic, so the later assignment to LeverColor is bound at run time.
                if (!Validation.ValidateAndConvert(value, typeof(Color), out dynamic __converted_value))
                {
                    // Invalid input is logged and dropped, so the joystick keeps its previous
                    // color and the caller gets no exception.
                    Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, value, "LeverColor" ));
                    return;
                }

                DebugUtils.ExecuteActionWithTryCatch(()=>JoystickObject.LeverColor = __converted_value,EvvavoObjectDescriptor.gameObject);
            }
        }

        /// <summary>
        /// Both deviation properties carry the same VariableGroup name, which places them together.
        /// </summary>
        [VariableGroup("Deviation")]
        [Variable(
            "Horizontal offset",
            null,
            null,
            null,
            null,
            null,
            null,
            "水平偏移",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            "수평 오프셋",
            null,
            null,
            null,
            null,
            null,
            null,
            "Отклонение по горизонтали",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null
        )]
        [SourceTypeContainer(typeof(float))]
        public object DeviationX
        {
            // This property has no setter, so the horizontal deviation is reported by the joystick
            // and cannot be assigned through the wrapper.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(()=>JoystickObject.DeviationX,EvvavoObjectDescriptor.gameObject);
            }
        }

        [VariableGroup("Deviation")]
        [Variable(
            "Vertical offset",
            null,
            null,
            null,
            null,
            null,
            null,
            "垂直偏移",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            "수직 오프셋",
            null,
            null,
            null,
            null,
            null,
            null,
            "Отклонение по вертикали",
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null
        )]
        [SourceTypeContainer(typeof(float))]
        public object DeviationY
        {
            // This getter mirrors DeviationX and reads the vertical deviation from JoystickObject
            // in the same way.
            get
            {
                return DebugUtils.ExecuteFunctionWithTryCatch(()=>JoystickObject.DeviationY,EvvavoObjectDescriptor.gameObject);
            }
        }

    }
}
