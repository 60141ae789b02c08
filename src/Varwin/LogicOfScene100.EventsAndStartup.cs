/*
 * Registers this scene's event handlers and defines the coroutines its logic runs. Events looks up
 * scene objects in Collection by numeric id or by type name, and attaches a handler to each one. A
 * log entry is written before each registration, all inside one BlocklyLogger scope.
 * ResetControls, PlaceObject133AtObject34 and MultiplyOneByEight do all their work on the first
 * MoveNext and then yield null once. HoldCraftInButtonMode and RollCraft instead return iterator
 * objects that hold an owner reference back to this instance. Through that reference,
 * HoldCraftInButtonModeLoop reads tp, FORW, back, NAKLVL and NAKLVPR on each tick and writes
 * Stop_x and Stop_z on object 6.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        /// <summary>
        /// The scene logic calls this to subscribe handlers. Registration order matches the order
        /// of the log entries, so a failing lookup can be located by the last message logged before
        /// it.
        /// </summary>
        protected override void Events()
        {
            // This scope stays open for every registration and is closed only on the last line. If
            // a lookup or registration throws partway, ExitScope is skipped.
            var logger1 = BlocklyLogger.EnterScope("H%AV]I*ROB!e^w=SzNT:");
            logger1.Log("k_9M_a?lYS3Pd}CE}L}Y");
            // Both the event and the handler are passed as plain strings, so the compiler does not
            // check them. Renaming a handler method or an event means editing these literals too.
            LogicUtils.AddEventHandler(this, Collection.Get(38).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            logger1.Log("DkMrJu=0u@#@!R}.4(c^");
            // The zone is looked up by its full type-name string rather than by a numeric id like
            // the other objects.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a.CustomZoneWrapper"), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            logger1.Log("dNFxsGVEQ*fE*MT+~jp=");
            LogicUtils.AddEventHandler(this, Collection.Get(158), "Pressed", "PressedHandler1");
            logger1.Log("j7-itC9UH#`W(r2)6dk_");
            LogicUtils.AddEventHandler(this, Collection.Get(131), "Pressed", "PressedHandler2");
            logger1.Log("c(z[)csRbz?AVEH96-FR");
            LogicUtils.AddEventHandler(this, Collection.Get(138), "Pressed", "PressedHandler3");
            logger1.Log("dh(Ngt8B3WZ4R4@WICi1");
            // Objects 131 and 138 get both a Pressed handler and a Released handler, so each can
            // react to the start and the end of a press.
            LogicUtils.AddEventHandler(this, Collection.Get(131), "Released", "ReleasedHandler1");
            logger1.Log("!0]+r:tQ-m8fLw2_x)D,");
            LogicUtils.AddEventHandler(this, Collection.Get(138), "Released", "ReleasedHandler2");
            logger1.Log("p{)^+QawQvQwkSl{%M^l");
            LogicUtils.AddEventHandler(this, Collection.Get(37).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
            logger1.Log("OP/.qO9[TtL;^NaR:@-[");
            LogicUtils.AddEventHandler(this, Collection.Get(139).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
            logger1.Log("NDYt~n0Y$_f0yq?@2%Sh");
            LogicUtils.AddEventHandler(this, Collection.Get(142).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
            logger1.Log("|!uFhX834$MU|N?bqp3Q");
            // From object 142 on, each object gets a pair of handlers on its InteractionBehaviour:
            // OnObjectUsed and OnObjectNotUsed.
            LogicUtils.AddEventHandler(this, Collection.Get(142).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler1");
            logger1.Log("6UUATOHw_;sbnh[7UHsW");
            LogicUtils.AddEventHandler(this, Collection.Get(148).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
            logger1.Log("YP:Z+Y9WlFuUvlL~8wLe");
            LogicUtils.AddEventHandler(this, Collection.Get(148).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler2");
            logger1.Log("{-$fj(ZDENgZQuVk};Ys");
            LogicUtils.AddEventHandler(this, Collection.Get(152).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
            logger1.Log("7w?SL?KVIjM_k1/g_K8(");
            LogicUtils.AddEventHandler(this, Collection.Get(152).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler3");
            logger1.Log("#L}:OF0fQRM2-g]J%zZP");
            LogicUtils.AddEventHandler(this, Collection.Get(150).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
            logger1.Log("HCUHwn]lT[Js7g/:%b(W");
            LogicUtils.AddEventHandler(this, Collection.Get(150).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler4");
            logger1.Log("Z!Anr=(D0cPRW:QIj:JC");
            LogicUtils.AddEventHandler(this, Collection.Get(144).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler8");
            logger1.Log("P~hWM{+(!pb32^~eID5U");
            LogicUtils.AddEventHandler(this, Collection.Get(144).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler5");
            logger1.Log("ek*OCOP9:{0!nYmj?LZI");
            LogicUtils.AddEventHandler(this, Collection.Get(146).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler9");
            logger1.Log("6V5oP%^.I1ka{?_owb-Y");
            LogicUtils.AddEventHandler(this, Collection.Get(146).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler6");
            logger1.Log("Q=;yWW@mQ_G!;$Q}g%tm");
            LogicUtils.AddEventHandler(this, Collection.Get(154).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler10");
            logger1.Log("g.oG%9qWLY+fdHv7A3r7");
            LogicUtils.AddEventHandler(this, Collection.Get(154).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler7");
            logger1.Log("#e@EeVwt+X}tMRXh%Rt[");
            LogicUtils.AddEventHandler(this, Collection.Get(156).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler11");
            logger1.Log("Dh([Ovs7Fj3*#{-8N.Zs");
            LogicUtils.AddEventHandler(this, Collection.Get(156).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler8");
            BlocklyLogger.ExitScope(logger1); // Exit scope for Events method
        }

        public LogicOfScene100()
        {
        }

        /// <summary>
        /// Clears the six numeric control variables to 0 and sets ob to false. It then deactivates
        /// object 53, calls can_farse on object 6 and activates object 1. All of this happens in
        /// one MoveNext, before the only yield.
        /// </summary>
        private IEnumerator ResetControls()
        {
            var logger1 = BlocklyLogger.EnterScope("4s__S3P/%@.gU2{%a~/]");
            
            logger1.Log("mq=dE|w|6PffiaOxsEQ5");
            up.Value = 0;
            
            logger1.Log("AtV+Jt0kvB@h*1;RNB0=");
            horiz.Value = 0;
            
            logger1.Log("_zyl;X+|p:GH@!~/n0%S");
            vert.Value = 0;
            
            logger1.Log("s]z?tGxEi!C2h!2G:`LC");
            povorot_po_x.Value = 0;
            
            logger1.Log("|yqgo0q.).ViuD_f!)a^");
            povorot_po_z.Value = 0;
            
            logger1.Log("+Z,de5jYi(L71cSm)$nB");
            nakl_vl.Value = 0;
            
            logger1.Log("I*aKysPjJ-m~AMVnY4fY");
            ob.Value = false;
            
            logger1.Log("W-1qIje/Hp8_b[,)1y|n");
            Collection.Get(53).Deactivate();
            
            logger1.Log("[LKLXhF$D]_a^EOWYLv^");
            // Dynamic call
            Collection.Get(6).can_farse();
            
            logger1.Log("qw=%LHZKVrw$qDxY^()(");
            Collection.Get(1).Activate();
            
            BlocklyLogger.ExitScope(logger1); // Exit scope for 'ResetControls' method
            // The single null yield means a caller that runs this as a coroutine gets one more
            // step that does nothing and then finishes.
            yield return null;
        }

        private IEnumerator HoldCraftInButtonMode()
        {
            // Builds the iterator object by hand instead of using yield; it starts in state 0 and
            // only gets its owner through that field, so it must be set before the first MoveNext.
            var stateMachine = new HoldCraftInButtonModeLoop(0);
            // The state machine reads scene fields through this back-reference, and a missing
            // assignment leaves owner null when the body runs.
            stateMachine.owner = this;
            return stateMachine;
        }

        /// <summary>
        /// Moves object 133 onto object 34 and gives it the same rotation, using the behaviours
        /// attached to object 133.
        /// </summary>
        private IEnumerator PlaceObject133AtObject34()
        {
            var logger1 = BlocklyLogger.EnterScope("^ZKM1zH|GZ4h;5Er]a?i");
            logger1.Log("ybvE@Wjfc?#T($DH|$~e");
            // Teleporting before rotating means the rotation is applied with object 133 already at
            // its new position.
            Collection.Get(133).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().TeleportTo(Collection.Get(34));
            logger1.Log("_`u)t@}PW;.~qHcI]@|*");
            Collection.Get(133).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAsObject(Collection.Get(34));
            BlocklyLogger.ExitScope(logger1); // Exit scope for method
            yield return null;
        }

        /// <summary>
        /// Static, so it reads no instance state. The call runs on the first MoveNext, before the
        /// single yield.
        /// </summary>
        internal static IEnumerator MultiplyOneByEight()
        {
            var logger1 = BlocklyLogger.EnterScope("HRI$i~G#vybKnbDa;oTX");
            logger1.Log("T.f?+|FC=%L@4Gpfw@Vr");
            VMath.Multiply(1, 8);
            BlocklyLogger.ExitScope(logger1);
            yield return null;
        }

        private IEnumerator RollCraft()
        {
            // Same pattern as HoldCraftInButtonMode: owner is assigned right after construction
            // and before the iterator is handed out.
            var stateMachine = new RollCraftLoop(0);
            stateMachine.owner = this;
            return stateMachine;
        }

        private sealed partial class HoldCraftInButtonModeLoop : IEnumerator<object>, IDisposable, IEnumerator
        {
            /// <summary>
            /// Holds 0 before the first step, -1 while a step runs, and 1 after each completed
            /// step.
            /// </summary>
            private int state;
            /// <summary>
            /// Holds the value last yielded, which is always null here.
            /// </summary>
            private object current;
            public LogicOfScene100 owner;
            /// <summary>
            /// Kept across MoveNext calls so that the scope opened on the first step is reused on
            /// every later step.
            /// </summary>
            private IBlocklyLogger logger;

            [DebuggerHidden]
            public HoldCraftInButtonModeLoop(int initialState) { state = initialState; }

            [DebuggerHidden]
            void IDisposable.Dispose()
            {
            }

            /// <summary>
            /// Button-mode counterpart of HoldCraftInJoystickMode: while tp is set, object 6 is held
            /// still along an axis whenever neither control of that axis is held.
            /// </summary>
            bool IEnumerator.MoveNext()
            {
                // Both state and owner are copied into locals, so the body below works on a
                // snapshot taken at the start of this step.
                int currentState = state;
                LogicOfScene100 logic = owner;
                switch (currentState) {
                    default:
                    return false;
                    case 0:
                    // State is set to -1 before the body runs. If the body throws, state stays -1
                    // and the next MoveNext falls into default and returns false.
                    state = -1;
                    logger = Varwin.BlocklyLogger.EnterScope("`36x7-bzGzAAtPlOXas=");
                    logger.Log("_ca$o*n!Aoge~Z3!~ZoS");
                    break;
                    case 1:
                    state = -1;
                    break;
                    case 2:
                    state = -1;
                    logger = null;
                    return false;
                }
                // Both the first step and every resumed step continue from here, so the same body
                // runs on each tick.
                logger.Log("tHs1v%t@!_]}%D^xl-z)");
                // When tp is reported empty, neither flag is written, so Stop_x and Stop_z keep
                // whatever values they had from earlier steps.
                if (VCompare.NotEmpty(logic.tp.Value)) {
                    logger.Log("u.7r#S_Z^V397^)P;E$]");
                    // Each control value is tested with NotEmpty, the result is negated, and the
                    // negation is tested again. Both tests must pass for Stop_x to become true.
                    // Because the else branch writes false, the flag is rewritten on every tick
                    // while tp is set.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(logic.FORW.Value)) && VCompare.NotEmpty(!VCompare.NotEmpty(logic.back.Value)))) {
                        logger.Log("^19Mu)`xHCV9sc58-Ctz");
                        logic.Collection.Get(6).Stop_x = true;
                    }
                    else {
                        logger.Log("Vo,+Ibf;5P%qt$LWC%zr");
                        logic.Collection.Get(6).Stop_x = false;
                    }
                    logger.Log("`BHeT_[;_WpT=x|kF}|7");
                    // Same structure as the FORW/back test, applied to NAKLVL and NAKLVPR and
                    // driving Stop_z.
                    if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(logic.NAKLVL.Value)) && VCompare.NotEmpty(!VCompare.NotEmpty(logic.NAKLVPR.Value)))) {
                        logger.Log("kYUwj|~T`7]jvY*!!`Gs");
                        logic.Collection.Get(6).Stop_z = true;
                    }
                    else {
                        logger.Log("sNo.FuyBL%{V*uEmUzsN");
                        logic.Collection.Get(6).Stop_z = false;
                    }
                }
                // Yielding null and setting state to 1 makes the next MoveNext run the body again.
                // No path in this method returns false after state 1, so the loop continues until
                // the caller stops calling MoveNext.
                current = null;
                state = 1;
                return true;
            }

            object IEnumerator<object>.Current
            {
                [DebuggerHidden]
                get
                {
                    return current;
                }
            }

            [DebuggerHidden]
            void IEnumerator.Reset()
            {
                // Restarting is not supported; to run the loop again, a fresh iterator has to be
                // obtained from HoldCraftInButtonMode.
                throw new NotSupportedException();
            }

            object IEnumerator.Current
            {
                [DebuggerHidden]
                get
                {
                    return current;
                }
            }
        }
    }
}
