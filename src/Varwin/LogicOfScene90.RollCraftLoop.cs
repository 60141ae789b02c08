/*
 * Drives a per-frame loop that turns object 258 about Z by the current povorot_po_z value and then
 * moves that value 0.5 per frame. A nonzero Speed_fly_z pushes the value toward -16 or +16, and a
 * zero speed eases it back to 0. The value is read for the turn before it changes, so each change
 * shows in the turn one frame later. The loop yields null on each step and never ends on its own.
 */
namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private sealed partial class RollCraftLoop : System.Collections.Generic.IEnumerator<object>, System.IDisposable, System.Collections.IEnumerator
        {
            /// <summary>
            /// Set to -1 while a step runs, so a step that throws stops the loop instead of
            /// resuming.
            /// </summary>
            private int state;
            private object current;
            /// <summary>
            /// Must be set before the first MoveNext, since each step reads Collection and
            /// povorot_po_z through it.
            /// </summary>
            public LogicOfScene90 owner;
            /// <summary>
            /// Opened only in state 0 and kept across frames, so case 1 can log without opening the
            /// scope again.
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
            /// <summary>
            /// Coroutine step. Field state holds the resume state: 0 is first entry, 1 is each later
            /// frame, and 2 ends the sequence and drops the scope. Any other value stops it.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext()
            {
                int currentState = state;
                LogicOfScene90 logic = owner;
                switch (currentState)
                {
                    default:
                        return false;
                    case 0:
                        // Logging runs only on the first step, and the rotation and adjustments
                        // after the switch run on every step.
                        state = -1;
                        logger = BlocklyLogger.EnterScope("T{#;YH9O4:7jt)hMn}Fi");
                        logger.Log("_MJ.+Ky?pUpd/6:]N,O1");
                        break;
                    case 1:
                        state = -1;
                        break;
                    case 2:
                        state = -1;
                        logger = null;
                        return false;
                }
                logger.Log("kcng1dn10Xv`uK6e12,,");
                // The value used here is from before this frame's adjustment below.
                logic.Collection.Get(258).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateByDegreesOnAxis(logic.povorot_po_z.Value, Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour.Axis.Z);
                logger.Log("5vgGn:wvEOwLX[tIb@wq");
                // A negative speed lowers the value only while it is above -16. For example, the
                // step from -15.5 gives -16, and then Greater(-16, -16) is false, so the value
                // stays at -16.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Less(logic.Collection.Get(258).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, -16))))
                {
                    logger.Log("mh`vlBS7dz!]{Lo%S#9d");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }

                logger.Log("Rc12/J^`)q2`_R;t4v|C");
                // This branch mirrors the one above for a positive speed, with a cap of 16. The
                // two branches can't both run in one frame.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Greater(logic.Collection.Get(258).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 16))))
                {
                    logger.Log("db8f:NMX/z6pzf%)^g52");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }

                logger.Log("3HnZ]}pZT]jZZC,TeH^S");
                // At zero speed, this branch and the next step a nonzero value back toward 0 by
                // 0.5 per frame. Each one reads the value as the branch before it left it.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(258).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Less(logic.povorot_po_z.Value, 0))))
                {
                    logger.Log("^93]E@/~@d-ZpAyLo8:H");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, 0.5f);
                }

                logger.Log("-[QFb}X9^#NgbKd+[2E|");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.Equals(logic.Collection.Get(258).Speed_fly_z, 0)) && VCompare.NotEmpty(VCompare.Greater(logic.povorot_po_z.Value, 0))))
                {
                    logger.Log("n)y=Q?L:F|s3`%UO[xE%");
                    logic.povorot_po_z.Value = VMath.Sum(logic.povorot_po_z.Value, -0.5f);
                }

                current = null;
                // Resumes in case 1 on the next frame, and current stays null.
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
                // The loop keeps its position in state, so it can't restart.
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
