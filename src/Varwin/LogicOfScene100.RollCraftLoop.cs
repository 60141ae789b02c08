/*
 * Each time it is advanced, this enumerator passes the owner's povorot_po_z value to
 * RotateByDegreesOnAxis on Z for the object at index 6 of the owner's Collection, then moves that
 * value 0.5 toward a target chosen by the sign of that object's Speed_fly_z. It reads and writes
 * only the owner's state, so owner must be set before the first MoveNext. After the first step it
 * yields null forever, so a caller advancing it once per frame gets one adjustment per frame.
 */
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
        
        private sealed partial class RollCraftLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Selects the branch MoveNext takes: 0 is the first run, 1 is resuming after a yield,
            /// 2 ends the sequence, and any other value returns false.
            /// </summary>
            private int state;
            private object current;
            public LogicOfScene100 owner;
            /// <summary>
            /// Set once when state is 0 and reused by every later step, so resuming in state 1
            /// relies on the first run having happened.
            /// </summary>
            private IBlocklyLogger logger;

            [System.Diagnostics.DebuggerHidden]
            public RollCraftLoop(int initialState)
            {
                state = initialState;
            }

            [System.Diagnostics.DebuggerHidden]
            void System.IDisposable.Dispose()
            {
            }
            
            bool System.Collections.IEnumerator.MoveNext()
            {
                int currentState = state;
                LogicOfScene100 logic = owner;
                switch (currentState) {
                    default:
                    return false;
                    case 0:
                    // Set to -1 while the body runs, so a call made before it reaches state 1
                    // falls into the default branch and returns false.
                    state = -1;
                    logger = Varwin.BlocklyLogger.EnterScope("1k7$2,NF3z9~i]dB[q^M");
                    logger.Log("bV65F;#LVJ9Mf5#V23e2");
                    break;
                    case 1:
                    state = -1;
                    break;
                    case 2:
                    state = -1;
                    // State 2 clears the logger and stops iteration without running the body.
                    logger = null;
                    return false;
                }
                logger.Log("v2r99][@g^7Gkb6tW4;O");
                // The rotation is applied before the adjustments below, so each step passes the
                // value computed in the previous step.
                logic.Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateByDegreesOnAxis(logic.povorot_po_z.Value, Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour.Axis.Z);
                logger.Log("@foZ~Q(p9IAP||@yl6^a");
                // A negative speed lowers the value down to a limit near -21: from 0 in 0.5 steps
                // it stops at -21, because -21 is not greater than -21.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, -21)))) {
                    logger.Log("EEN+JvCk-cqg4dS$=8.{");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }
                logger.Log("%O{26~t5ozYth}RMY1-M");
                // This mirrors the branch above: a positive speed raises the value, stopping at
                // 21.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Greater(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 21)))) {
                    logger.Log("d%y^d`cQLCFiV(z/f_z3");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }
                logger.Log("+|g}Gku]mcQ13`K/[;^4");
                // When the speed is exactly zero, the value moves back toward 0 from either side.
                // For example, -1 becomes -0.5 and then 0, after which neither this branch nor the
                // next one applies.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 0)))) {
                    logger.Log("Mv]07.]eH.P!d7oQ{_w|");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }
                logger.Log("L5WQgNLb@l-YR=G5t29p");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(6).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, 0)))) {
                    logger.Log("@rL1]1Sy|QJh)V9;K/Mu");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }
                current = null;
                // Returning true with state 1 makes the next call skip the logger setup and run
                // only the body again.
                state = 1;
                return true;
            }

            object System.Collections.Generic.IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return current;
                }
            }

            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                // The enumerator cannot be restarted; a fresh instance is needed to run the loop
                // from the beginning.
                throw new System.NotSupportedException();
            }

            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return current;
                }
            }
        }
    }
}
