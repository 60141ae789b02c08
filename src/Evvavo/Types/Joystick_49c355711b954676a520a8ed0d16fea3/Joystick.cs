// The joystick object: the component behind JoystickWrapper; its deviations follow the tilt of its
// lever, the first child.
using System;
using UnityEngine;
using Varwin.Public;

namespace Evvavo.Types.Joystick_49c355711b954676a520a8ed0d16fea3
{
    public class Joystick : VarwinObject
    {
        /// <summary>The lever's tilt, in degrees, that counts as full deviation.</summary>
        public const float MaxTilt = 30f;

        public Color LeverColor { get; set; }

        /// <summary>Sideways tilt: the lever turned about the Z axis, right is positive.</summary>
        public float DeviationX => Deviation(-Lever.eulerAngles.z);

        /// <summary>Forward tilt: the lever turned about the X axis, forward is positive.</summary>
        public float DeviationY => Deviation(Lever.eulerAngles.x);

        private Transform Lever => transform.GetChild(0);

        private static float Deviation(float angle)
        {
            var signed = (angle % 360 + 540) % 360 - 180;
            return Math.Clamp(signed / MaxTilt, -1f, 1f);
        }
    }
}
