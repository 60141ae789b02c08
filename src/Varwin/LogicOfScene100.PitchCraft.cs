/*
 * Each frame, tilts collection object 6 about its X axis by povorot_po_x degrees, then moves that
 * angle 0.5 per frame according to the sign of the object's Speed_fly. Positive speed drives the
 * angle toward -21, negative toward 21, and zero speed eases it back toward 0. The loop never
 * exits, so the coroutine runs until it is stopped from outside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Physics;
using Varwin.Core.Physics.Joints;
using Varwin.Data.ServerData;
using Varwin.ForModder;
using Varwin.UI;
using Varwin.Core.Logic;
using UnityEngine;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator PitchCraft()
        {
            using (var scope = BlocklyLogger.EnterScope("0b+:Qcb.no83k()?}8X("))
            {
                scope.Log("Z%4mAG{qjxHfS]eq8,uJ");
                while (true)
                {
                    scope.Log("yr/q}gVZ+{9$)!}MYj$0");
                    // The rotation uses the angle from before this frame's adjustment, so each 0.5
                    // step shows up one frame later.
                    Collection.Get(6).GetBehaviour<RotateBehaviour>().RotateByDegreesOnAxis(povorot_po_x.Value, RotateBehaviour.Axis.X);
                    scope.Log("oPp70^q7X_i@{HBM;|;p");
                    // Starting from 0 with positive speed, the angle reaches -21 after 42 frames;
                    // -21 is not greater than -21, so it stops there.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Greater(Collection.Get(6).Speed_fly, 0)) && VCompare.NotEmpty(VCompare.Greater(povorot_po_x.Value, -21))))
                    {
                        scope.Log("{p|tG}I~gWFUBjd){Aw:");
                        povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, -0.5f);
                    }
                    scope.Log("5,)!-,EKmVYf[B$}vZ;^");
                    if ((VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less(Collection.Get(6).Speed_fly, 0)) && VCompare.NotEmpty(VCompare.Less(povorot_po_x.Value, 21)))))
                    {
                        scope.Log("](WSn?5-PZo^:cA}/IXL");
                        povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, 0.5f);
                    }
                    scope.Log("MR43kx^@vv7HEXW~N[*r");
                    // With zero speed, an angle of -3 takes 6 frames to return to 0.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Collection.Get(6).Speed_fly, 0)) && VCompare.NotEmpty(VCompare.Less(povorot_po_x.Value, 0))))
                    {
                        scope.Log("igAbuN]8Jy_/bmXqMn/*");
                        povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, 0.5f);
                    }
                    scope.Log("zEszT1%?U|kf1/Q~@@:m");
                    if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(Collection.Get(6).Speed_fly, 0)) && VCompare.NotEmpty(VCompare.Greater(povorot_po_x.Value, 0))))
                    {
                        scope.Log("8[pjlGe,f7{(AN).LpTq");
                        povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, -0.5f);
                    }
                    // Yielding null resumes the loop on the next frame.
                    yield return null;
                }
            }
        }
    }
}
