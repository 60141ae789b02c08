/*
 * Each frame, a coroutine turns object 258 about its X axis by the angle in povorot_po_x, then
 * moves that angle 0.5 toward a target set by the sign of the object's Speed_fly: toward -16 when
 * positive, toward 16 when negative, toward 0 when zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene90 : Varwin.SceneLogic
    {
        private IEnumerator PitchCraft()
        {
            var BLOCK1_TRACE = BlocklyLogger.EnterScope("0|T}#8l,|;Z=LGl{ng+[");
            BLOCK1_TRACE.Log("R!WWmTI=eXC*,LIlYy=e");
            while (true)
            {
                BLOCK1_TRACE.Log("+}eXXZk~bpH_KXh]H7M+");
                // The rotation uses the angle left by the previous frame's adjustment, so the
                // change to povorot_po_x takes effect one frame later.
                Collection.Get(258).GetBehaviour<RotateBehaviour>().RotateByDegreesOnAxis(povorot_po_x.Value, RotateBehaviour.Axis.X);
                BLOCK1_TRACE.Log("KVHT@0WFKBtmg;-JITVd");
                // Stepping stops once the angle is -16 or lower; from 0, reaching -16 takes 32
                // frames.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Greater((Collection.Get(258).Speed_fly), 0)) && VCompare.NotEmpty(VCompare.Greater(povorot_po_x.Value, (-16)))))
                {
                    BLOCK1_TRACE.Log("0U$!Vlq/H1S80sDB#6Hh");
                    povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, (-0.5f));
                }
                BLOCK1_TRACE.Log("ftKyHEGDmViL4Y5+XMJA");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less((Collection.Get(258).Speed_fly), 0)) && VCompare.NotEmpty(VCompare.Less(povorot_po_x.Value, 16))))
                {
                    BLOCK1_TRACE.Log("91u@XyV8.`Be]_[]#nKL");
                    povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, 0.5f);
                }
                BLOCK1_TRACE.Log("(?_`mNaAOmTt+}KE{u2t");
                // The two zero-speed branches step toward 0; a value that is not a multiple of
                // 0.5, such as 0.3, swings between 0.3 and -0.2.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals((Collection.Get(258).Speed_fly), 0)) && VCompare.NotEmpty(VCompare.Less(povorot_po_x.Value, 0))))
                {
                    BLOCK1_TRACE.Log("z#H_y?]K)}FJa_?Bo*/`");
                    povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, 0.5f);
                }
                BLOCK1_TRACE.Log("[1LqF(/h-u2_Fc79z*Gb");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals((Collection.Get(258).Speed_fly), 0)) && VCompare.NotEmpty(VCompare.Greater(povorot_po_x.Value, 0))))
                {
                    BLOCK1_TRACE.Log("XV:8C^$f@S94cs6p!L2j");
                    povorot_po_x.Value = VMath.Sum(povorot_po_x.Value, (-0.5f));
                }
                // Yielding null resumes the loop on the next frame.
                yield return null;
            }
        }
    }
}
