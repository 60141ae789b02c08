// ReSharper disable RedundantCheckBeforeAssignment
// ReSharper disable RedundantUsingDirective
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Varwin.PUN;
using UnityEngine;
using Varwin.Data;
using Varwin.Public;
using Varwin.Types;
using Object = Varwin.Types.Object;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private sealed partial class RampLiftDownLoop : IEnumerator<object>, IDisposable
        {
            /// <summary>
            /// RampLiftDownLoop moves up by 0.1 per frame toward -1 while DOWN is set, and back
            /// toward 0 while it is clear. State 0 is the first call, 1 is every later frame, and
            /// any other value means done.
            /// </summary>
            private int state;
            private object current;
            /// <summary>
            /// Public and not set by the constructor, so the creator has to assign it before the
            /// first MoveNext, which reads DOWN and up through it.
            /// </summary>
            public LogicOfScene90 owner;
            /// <summary>
            /// Opened in state 0 and reused on every later frame. An instance built with state 1
            /// would reach the Log call while logger is still null.
            /// </summary>
            private IBlocklyLogger logger;
            /// <summary>
            /// The initial state picks where MoveNext starts: 0 opens the logger scope, 2 ends at
            /// once, and any value outside 0 to 2 ends without doing anything.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public RampLiftDownLoop(int initialState)
            {
                state = initialState;
            }
            /// <summary>
            /// Dispose is empty, so disposing the enumerator neither closes the logger scope nor
            /// changes its state.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            void IDisposable.Dispose()
            {
            }
            bool System.Collections.IEnumerator.MoveNext()
            {
                // The state is set to -1 before the body runs. An exception thrown by the body
                // therefore leaves the enumerator finished, and the next MoveNext falls to default
                // and returns false.
                int currentState = state;
                LogicOfScene90 logic = owner;
                switch (currentState)
                {
                    default:
                    return false;
                    case 0:
                    state = -1;
                    logger = Varwin.BlocklyLogger.EnterScope("pi(lwIh;[|!8./^s8^Rm");
                    logger.Log("9IHDDbWjjQlh.wudFVG*");
                    break;
                    case 1:
                    state = -1;
                    break;
                    case 2:
                    state = -1;
                    logger = null;
                    return false;
                }
                // Logged on every frame, the first one included, after the scope's entry log.
                logger.Log("eq`H1v@IR8/@/Er_;Lgd");
                // Lowering stops once up is no longer above -1. From 0, ten steps of 0.1 land near
                // -1, and float rounding decides whether an eleventh step runs.
                if (VCompare.NotEmpty(VCompare.NotEmpty(logic.DOWN.Value) && VCompare.NotEmpty(VCompare.Greater(logic.up.Value, -1)))) {
                    logger.Log("V_+;ar?Z!ZNa6b|99~`-");
                    logic.up.Value = VMath.Sum(logic.up.Value, -0.1f);
                }
                else {
                    // With DOWN clear, up climbs back by 0.1 while it is below 0. It is left alone
                    // at or above 0, so a positive value written elsewhere is never pulled down
                    // here.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(logic.DOWN.Value)) && VCompare.NotEmpty(VCompare.Less(logic.up.Value, 0)))) {
                        logger.Log("P,fH2j6-wRlf/Way/(-/");
                        logic.up.Value = VMath.Sum(logic.up.Value, 0.1f);
                    }
                }
                current = null;
                state = 1;
                // Every frame that reaches this point returns true, so the loop never finishes on
                // its own and runs until its coroutine is stopped.
                return true;
            }
            object IEnumerator<object>.Current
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
                throw new NotSupportedException();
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
        private sealed class RampForwardLoop : IEnumerator<object>, IDisposable
        {
            private int state;
            private object current;
            public LogicOfScene90 owner;
            private IBlocklyLogger logger;
            [System.Diagnostics.DebuggerHidden]
            public RampForwardLoop(int initialState)
            {
                this.state = initialState;
            }
            [System.Diagnostics.DebuggerHidden]
            void IDisposable.Dispose()
            {
            }
            bool System.Collections.IEnumerator.MoveNext()
            {
                int currentState = this.state;
                LogicOfScene90 scene = this.owner;
                switch (currentState)
                {
                    // Any state other than 0, 1 or 2, including -1, ends the enumeration without
                    // touching horiz.
                    default:
                    return false;
                    case 0:
                    this.state = -1;
                    this.logger = Varwin.BlocklyLogger.EnterScope(":ZVm:)5;VxN0W]naFd::");
                    this.logger.Log("uM(pxHZLwFVE`W.%/{8d");
                    break;
                    case 1:
                    this.state = -1;
                    break;
                    // State 2 is never set inside this class. Entering it clears the logger and
                    // ends the enumeration.
                    case 2:
                    this.state = -1;
                    this.logger = null;
                    return false;
                }
                this.logger.Log("8;Zkt=f`?ZM[[jwh0JN}");
                // Both branches test FORW and the bound before stepping, so horiz moves by 0.1 per
                // frame toward 1 while FORW is set and toward 0 while it is clear. Float steps can
                // overshoot: from 0.95 one more step gives 1.05, which then stops the rise because
                // 1.05 is not below 1.
                if (VCompare.NotEmpty(VCompare.NotEmpty(scene.FORW.Value) && VCompare.NotEmpty(VCompare.Less(scene.horiz.Value, 1)))) {
                    this.logger.Log("wGRL-{9SDv9G~;j7*h[o");
                    scene.horiz.Value = VMath.Sum(scene.horiz.Value, 0.1f);
                }
                else {
                    // Falling mirrors rising: from 0.05 a step yields about -0.05, and that value
                    // ends the fall because it is not above 0. Neither branch clamps.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(scene.FORW.Value)) && VCompare.NotEmpty(VCompare.Greater(scene.horiz.Value, 0)))) {
                        this.logger.Log("q1_RRBHbh|FU,px0(8dF");
                        scene.horiz.Value = VMath.Sum(scene.horiz.Value, -0.1f);
                    }
                }
                // Yielding null makes the enumerator resume once per frame when Unity runs it as a
                // coroutine, so the loop body runs once per frame.
                this.current = null;
                // State 1 sends the next MoveNext straight back to the log and test, skipping
                // scope entry, so the logger scope opens only once.
                this.state = 1;
                return true;
            }
            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                // Reset throws, so restarting the loop takes a new instance built with state 0.
                throw new NotSupportedException();
            }
            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
        }
        private sealed partial class RampBackLoop : IEnumerator<object>, IDisposable
        {
            /// <summary>
            /// RampBackLoop mirrors RampForwardLoop on the same horiz. With BACK set it lowers
            /// horiz toward -1, and with BACK clear it raises a negative horiz back toward 0.
            /// </summary>
            private int state;
            private object current;
            public LogicOfScene90 owner;
            private IBlocklyLogger logger;
            [System.Diagnostics.DebuggerHidden]
            public RampBackLoop(int initialState)
            {
                this.state = initialState;
            }
            [System.Diagnostics.DebuggerHidden]
            void IDisposable.Dispose()
            {
            }
            bool System.Collections.IEnumerator.MoveNext()
            {
                int currentState = this.state;
                LogicOfScene90 scene = this.owner;
                switch (currentState)
                {
                    default:
                    return false;
                    case 0:
                    this.state = -1;
                    this.logger = Varwin.BlocklyLogger.EnterScope("!%h*.[dJDsozSkKy@x[l");
                    this.logger.Log("OlwZPI^1TD5i}6YJ,x^m");
                    break;
                    case 1:
                    this.state = -1;
                    break;
                    case 2:
                    this.state = -1;
                    this.logger = null;
                    return false;
                }
                this.logger.Log("o]eWlq48:2^);)D|lz}q");
                // With only one of FORW and BACK set, the two loops do not pull against each
                // other, because each loop's return branch acts only on its own side of 0. At 0.5
                // with BACK clear, this loop changes nothing. With both flags set and horiz
                // between -1 and 1, the two 0.1 steps cancel within a frame when both loops run.
                if (VCompare.NotEmpty(VCompare.NotEmpty(scene.BACK.Value) && VCompare.NotEmpty(VCompare.Greater(scene.horiz.Value, -1)))) {
                    this.logger.Log("@rd{]z^?]csVyr!BmrqV");
                    scene.horiz.Value = VMath.Sum(scene.horiz.Value, -0.1f);
                }
                else {
                    // Rising stops at the first value that is not below 0, and nothing clamps it.
                    // From -0.3, three steps reach about 0, and float rounding decides whether a
                    // fourth step runs.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(scene.BACK.Value)) && VCompare.NotEmpty(VCompare.Less(scene.horiz.Value, 0)))) {
                        this.logger.Log("!1+|yv:Mf/HNJhr^Ml}T");
                        scene.horiz.Value = VMath.Sum(scene.horiz.Value, 0.1f);
                    }
                }
                this.current = null;
                this.state = 1;
                return true;
            }
            object IEnumerator<object>.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
            [System.Diagnostics.DebuggerHidden]
            void System.Collections.IEnumerator.Reset()
            {
                throw new NotSupportedException();
            }
            object System.Collections.IEnumerator.Current
            {
                [System.Diagnostics.DebuggerHidden]
                get
                {
                    return this.current;
                }
            }
        }
    }
}
