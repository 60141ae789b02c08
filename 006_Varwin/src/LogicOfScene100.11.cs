using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Varwin;
using Varwin.PublicSDK;
using Varwin.WWW;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types;
using Varwin.UI;
using Random = UnityEngine.Random;

namespace Varwin
{
    
    
    public partial class LogicOfScene100 : SceneLogic
    {
        
        private sealed partial class bn : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            private int vw;
            private object vx;
            public LogicOfScene100 vy;
            private IBlocklyLogger vz;

            [System.Diagnostics.DebuggerHidden]
            public bn(int state)
            {
                vw = state;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }
            
            /// <summary>
            /// Each call runs one frame of the loop, and yielding null resumes it on the next
            /// frame. The loop never ends on its own; only state 2 ends it.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                int state = vw;
                LogicOfScene100 logic = vy;
                switch (state) {
                    default:
                    return false;
                    case 0:
                    vw = -1;
                    // The logging scope is opened once, on the first call, and reused on every
                    // later frame.
                    vz = Varwin.BlocklyLogger.EnterScope("1k7$2,NF3z9~i]dB[q^M");
                    vz.Log("bV65F;#LVJ9Mf5#V23e2");
                    break;
                    case 1:
                    vw = -1;
                    break;
                    case 2:
                    vw = -1;
                    // Dropping the scope here and returning false ends the loop for good.
                    vz = null;
                    return false;
                }
                // The rotation uses the angle left by the previous frame, so each adjustment below
                // only shows up one frame later.
                vz.Log("v2r99][@g^7Gkb6tW4;O");
                logic.Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateByDegreesOnAxis(logic.povorot_po_z.Value, Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour.Axis.Z);
                vz.Log("@foZ~Q(p9IAP||@yl6^a");
                // The bound is checked before stepping, so starting from a multiple of 0.5 the
                // angle stops exactly at -21. For example, -20.5 steps to -21 and then stays
                // there.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, -21)))) {
                    vz.Log("EEN+JvCk-cqg4dS$=8.{");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }
                vz.Log("%O{26~t5ozYth}RMY1-M");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Greater(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 21)))) {
                    vz.Log("d%y^d`cQLCFiV(z/f_z3");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }
                vz.Log("+|g}Gku]mcQ13`K/[;^4");
                // These two branches run only when the speed is exactly 0. Together they move the
                // angle 0.5 per frame back towards 0.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 0)))) {
                    vz.Log("Mv]07.]eH.P!d7oQ{_w|");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }
                vz.Log("L5WQgNLb@l-YR=G5t29p");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, 0)))) {
                    vz.Log("@rL1]1Sy|QJh)V9;K/Mu");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }
                vx = null;
                vw = 1;
                return true;
            }

            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return vx;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                throw new System.NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return vx;
                }
            }
        }
    }
}
