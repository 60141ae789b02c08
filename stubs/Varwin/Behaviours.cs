// Stand-in for the VR platform's object behaviours (Varwin.Core.Behaviours.ConstructorLib): they
// change the object's transform or colour, the timed ones as coroutines that take their time.
using System;
using System.Collections;
using UnityEngine;

namespace Varwin.Core.Behaviours
{
    public class VarwinBehaviour : MonoBehaviour
    {
        /// <summary>The wrapper of the object this behaviour belongs to; it is the sender of the behaviour's events.</summary>
        public Wrapper Wrapper { get; internal set; }
    }
}

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : VarwinBehaviour
    {
        private bool used;

        public event Action<object, Wrapper> OnObjectUsed;
        public event Action<object, Wrapper> OnObjectNotUsed;
        public event Action<Wrapper> OnObjectTouched;
        public event Action<Wrapper> OnObjectNotTouched;

        public bool IsUsing() => used;

        public void Use(object hand)
        {
            used = true;
            OnObjectUsed?.Invoke(hand, Wrapper);
        }

        public void StopUsing(object hand)
        {
            used = false;
            OnObjectNotUsed?.Invoke(hand, Wrapper);
        }

        public void Touch() => OnObjectTouched?.Invoke(Wrapper);

        public void Untouch() => OnObjectNotTouched?.Invoke(Wrapper);
    }

    public class MotionBehaviour : VarwinBehaviour
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        public float PositionX => transform.position.x;
        public float PositionY => transform.position.y;
        public float PositionZ => transform.position.z;

        public void SetPosition(Vector3 position) => transform.position = position;

        public void TeleportTo(Wrapper target) => transform.position = target.GameObject.transform.position;

        /// <summary>Moves the distance along the axis at the speed (its sign gives the direction), a step a frame.</summary>
        public IEnumerator MoveByAxisAtDistance(Axis axis, float distance, float speed)
        {
            var direction = AxisVector(axis) * MathF.Sign(speed);
            for (var moved = 0f; moved < distance;)
            {
                var step = MathF.Min(MathF.Abs(speed) * Time.deltaTime, distance - moved);
                transform.position += direction * step;
                moved += step;
                yield return null;
            }
        }

        internal static Vector3 AxisVector(Axis axis) => axis switch
        {
            Axis.X => new Vector3(1, 0, 0),
            Axis.Y => new Vector3(0, 1, 0),
            _ => new Vector3(0, 0, 1)
        };
    }

    public class RotateBehaviour : VarwinBehaviour
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        public float AngleOnYAxis => transform.eulerAngles.y;

        public void SetRotation(Vector3 eulerAngles) => transform.eulerAngles = eulerAngles;

        public void RotateAsObject(Wrapper target) => transform.eulerAngles = target.GameObject.transform.eulerAngles;

        public void RotateByDegreesOnAxis(float degrees, Axis axis) => transform.eulerAngles += MotionBehaviour.AxisVector((MotionBehaviour.Axis)axis) * degrees;

        /// <summary>Turns by the angle around the axis at the speed in degrees a second, a step a frame.</summary>
        public IEnumerator RotateAroundAxisByAngleWithSpeed(Axis axis, float angle, float speed)
        {
            for (var turned = 0f; turned < angle;)
            {
                var step = MathF.Min(speed * Time.deltaTime, angle - turned);
                RotateByDegreesOnAxis(step, axis);
                turned += step;
                yield return null;
            }
        }
    }

    public class ScaleBehaviour : VarwinBehaviour
    {
        public void SetScale(Vector3 scale) => transform.localScale = scale;

        /// <summary>Scales from the current scale to the target one evenly over the time, a step a frame.</summary>
        public IEnumerator ScaleUpToForTime(Vector3 scale, float time)
        {
            var start = transform.localScale;
            for (var elapsed = 0f; elapsed < time;)
            {
                yield return null;
                elapsed = MathF.Min(elapsed + Time.deltaTime, time);
                transform.localScale = start + (scale - start) * (elapsed / time);
            }
        }

        public IEnumerator ScaleByAFactorForTime(float factor, float time) => ScaleUpToForTime(transform.localScale * factor, time);
    }

    public class VisualizationBehaviour : VarwinBehaviour
    {
        public Color Color { get; private set; } = new Color(1, 1, 1);

        public void ChangeObjectColor(Color color) => Color = color;
    }
}
