/*
 * Scene logic whose coroutine handlers react to use, release, press and zone events on scene
 * objects, sharing state through the LogicVariable fields. Use handlers set direction flags, and
 * release handlers clear them and zero a value shared by each pair of flags. Other handlers toggle
 * object 53, rotate object 6 as object 139, call Includ and nnInclud on object 6, deactivate a
 * sender when object 6 enters zone 0, or load another scene. Setup subscribes every variable to
 * its change handler before it starts the scene's coroutines. Each handler opens a BlocklyLogger
 * scope, logs before each step and exits the scope before it ends.
 */
using System.Collections;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        /// <summary>
        /// up, horiz, vert and nakl_vl are each set to 0 by two release handlers; up is shared by
        /// UPP and DOWN, horiz by FORW and back, vert by VERTIC and NEVERT, and nakl_vl by NAKLVL
        /// and NAKLVPR.
        /// </summary>
        private LogicVariable up;
        /// <summary>
        /// Flipped by OnObjectUsedHandler1 on each use, and its new value decides whether object 53
        /// is shown.
        /// </summary>
        private LogicVariable ob;
        private LogicVariable horiz;
        /// <summary>
        /// Set to true by OnObjectUsedHandler2 and to false by OnObjectUsedHandler3, just before
        /// each does the same rotation.
        /// </summary>
        private LogicVariable tp;
        /// <summary>
        /// Each of the eight upper-case or direction flags from here to NAKLVPR is set to true by
        /// one use handler and back to false by one release handler.
        /// </summary>
        private LogicVariable UPP;
        private LogicVariable DOWN;
        private LogicVariable FORW;
        private LogicVariable back;
        private LogicVariable VERTIC;
        private LogicVariable NEVERT;
        private LogicVariable NAKLVL;
        private LogicVariable NAKLVPR;
        private LogicVariable vert;
        /// <summary>
        /// The rotation variables are only subscribed to their change handlers in this code.
        /// </summary>
        private LogicVariable povorot_po_x;
        private LogicVariable povorot_po_z;
        private LogicVariable nakl_vl;

        /// <summary>
        /// Every OnValueChanged__ handler ignores both values and yields true once, so a change to
        /// any variable triggers no further logic here.
        /// </summary>
        IEnumerator OnValueChanged__up(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__ob(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__horiz(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__tp(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__UPP(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__DOWN(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__FORW(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__back(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__VERTIC(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__NEVERT(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__NAKLVL(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__NAKLVPR(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__vert(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__povorot_po_x(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__povorot_po_z(object oldValue, object newValue)
        {
            yield return true;
        }
        IEnumerator OnValueChanged__nakl_vl(object oldValue, object newValue)
        {
            yield return true;
        }

        /// <summary>
        /// Toggles object 53: ob becomes the negation of VCompare.NotEmpty of its old value. If
        /// NotEmpty reports false for false, then ob false becomes true and 53 is activated, and
        /// the next use makes it false and deactivates 53.
        /// </summary>
        IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            // The scope is entered first and exited just before yield break, so the logged steps
            // in between belong to this handler's scope.
            var logger = BlocklyLogger.EnterScope("9o$m4XD`/k)u=HtGO=oo");
            logger.Log("Uc-a}YQvFJ0P-B14y(Dd");
            ob.Value = !VCompare.NotEmpty(ob.Value);
            logger.Log("hSdk:%3%af-=iw~=mUSh");
            // The flag is compared with true, not only tested for emptiness, so any value other
            // than true takes the deactivate branch.
            if (VCompare.NotEmpty(VCompare.Equals(ob.Value, true)))
            {
                {
                    logger.Log("._[.o%O5HO).|ILa_?nS");
                    Collection.Get(53).Activate();
                }
            }
            else
            {
                logger.Log("dGfP^Da,moUn]QA4`/A?");
                Collection.Get(53).Deactivate();
            }
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Sets tp to true, while handler 3 sets it to false; otherwise both do the same rotation,
        /// so only tp tells which one ran.
        /// </summary>
        IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("qAz7w7QaSmj!0$sf;Ofq");
            logger.Log("^SrZIvAcwI!]tj2?aSHd");
            tp.Value = true;
            logger.Log("uluTU_]0`_J9X+!]`1pl");
            // GetBehaviour is called on Collection.Get(6), which returns a dynamic value, so this
            // call is bound at run time.
            Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAsObject(Collection.Get(139));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("%)|Gp(%OrZ/I_jiWA+g2");
            logger.Log("E1YLy~PuIKaCt+/d]9?C");
            tp.Value = false;
            logger.Log("/B_kkWJGpU`cCPEwn]cN");
            Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAsObject(Collection.Get(139));
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handlers 4 to 11 each raise one flag and nothing else; the matching release handler
        /// below lowers it again.
        /// </summary>
        IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("ixtAT~YA9o%VGnGV,dJe");
            logger.Log("P1Z55DyOs:j;GGCx}wuG");
            UPP.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("!-,RUxy2SePo0;9Mq@V#");
            logger.Log("4dT#ud!v@=9BW9`Xgw%n");
            DOWN.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("pV4Soxt0Z5H(}N.Nq[?|");
            logger.Log("`#WcKw)HtFD8_YFJ/w-Y");
            FORW.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("tW^h_w(qHDs3hQc-G~vf");
            logger.Log("vx+]S4m:t1.7BcGe[D#H");
            back.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler8(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("ozfK906bLowA0}bF,xvu");
            logger.Log("=#qMCEua.a+DViLN6av%");
            VERTIC.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler9(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("SxcUM9#PlZH0Qg;DHx%H");
            logger.Log("gY0vggVycCEUzBT;XHD$");
            NEVERT.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler10(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("(`J?wu[a%3.yrS0Sfeo3");
            logger.Log("mN;nU$a~s/m+%n|0gbNG");
            NAKLVL.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectUsedHandler11(object hand, Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("?Q%!aY65w_O8HjQ)ud65");
            logger.Log("DTV/7i3tmf[E?~F4vYF~");
            NAKLVPR.Value = true;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }


        /// <summary>
        /// Deactivates the sender only when the object that entered is object 6; any other object
        /// entering leaves the sender active.
        /// </summary>
        IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("(rka7+W;a;jqBIsVBbeh");
            logger.Log("Im|[dN=G|xiRU.-IAh7#");
            // The result of NotEmpty is compared with true explicitly, so only a true comparison
            // passes.
            if (VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(6))) == true)
            {
                {
                    logger.Log("d$SCH7)vzV8I^8}w6rD`");
                    sender.Deactivate();
                }
            }
            BlocklyLogger.ExitScope(logger);
            yield break;
        }


        /// <summary>
        /// Waits one frame with yield return null before loading, so the scene load happens on the
        /// frame after the press.
        /// </summary>
        IEnumerator PressedHandler1(Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("raz7+zJ~oZ[t1o;m^Z4k");
            logger.Log("-ztyXr}=L~AaTCD#qu8t");
            yield return null;
            // The scene is named by an identifier string, not by an object from the collection.
            Scene.Load("e700b668-3d0b-425d-925a-3e1af32c7620");
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// PressedHandler2 and PressedHandler3 both call Includ on object 6, and ReleasedHandler1
        /// and ReleasedHandler2 both call nnInclud on it, so either of two senders drives the same
        /// object.
        /// </summary>
        IEnumerator PressedHandler2(Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("U^_yhGiNHyQ{n;-nen(#");
            logger.Log("b,wLoz:xjQ=@951!ZdNr");
            Collection.Get(6).Includ();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator PressedHandler3(Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("tr?W;OtYg?;Q~e/)JxX3");
            logger.Log("ypMJ7~,h.}8][o]f?,4j");
            Collection.Get(6).Includ();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Undoes the press side by calling nnInclud on the same object 6 that the press handlers
        /// call Includ on.
        /// </summary>
        IEnumerator ReleasedHandler1(Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("B,(ZUKRcm,:a0ul/awm?");
            logger.Log("TwK0=vG#wo.x.E7}T{%F");
            Collection.Get(6).nnInclud();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator ReleasedHandler2(Wrapper sender)
        {

            var logger = BlocklyLogger.EnterScope("8c.rA(d@^uzP?Z_fKY($");
            logger.Log("uI[nyT[O1ZwBC-`j]{?@");
            Collection.Get(6).nnInclud();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Releasing the UPP control clears UPP and zeroes up. Because DOWN's release also zeroes
        /// up, up ends at 0 after either release, even while the other flag is still true.
        /// </summary>
        IEnumerator OnObjectNotUsedHandler1(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("mK_H:j+kX6;uY9](InvO");
            logger.Log("~_%(-C+u}-P#DlXg%dR7");
            UPP.Value = false;
            logger.Log("sGKYrS.P?9#spe?Gp{,S");
            up.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler2(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(",)LNT-*k(]vF8n0A:?a@");
            logger.Log("!6M#L.ttCo/(B-9uN8rm");
            DOWN.Value = false;
            logger.Log(";Uc0B]2l;gFG|j3_Ro0T");
            up.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// FORW and back share horiz in the same way: releasing either one sets horiz to 0.
        /// </summary>
        IEnumerator OnObjectNotUsedHandler3(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("j@DPHb1MwJ@{2yt}3u0N");
            logger.Log("hj%.uuY@NgLDFhn^]Q62");
            FORW.Value = false;
            logger.Log("{Stt}+c.9(8n^~fg;_FT");
            horiz.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler4(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("yV!U;zbQ]-MT,;DGsV$C");
            logger.Log("}/Pgp$minJOUScs:FGb:");
            back.Value = false;
            logger.Log("tJQPVB2IY:*[F=V#+C9-");
            horiz.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// VERTIC and NEVERT share vert: releasing either one zeroes it.
        /// </summary>
        IEnumerator OnObjectNotUsedHandler5(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("1:6i|X!rZb{1sLfR%]ar");
            logger.Log("$l50zs**jN~`amq8DgPl");
            VERTIC.Value = false;
            logger.Log("h?X-(sw7sGF=15*A-~=p");
            vert.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler6(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("?5W8-,d?Mrm=_Y3+A,I}");
            logger.Log("9Ri-oa3zC@?vZ3$M8W31");
            NEVERT.Value = false;
            logger.Log("i}7NOv01|}~ub*z(25JO");
            vert.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// NAKLVL and NAKLVPR share nakl_vl: releasing either one zeroes it.
        /// </summary>
        IEnumerator OnObjectNotUsedHandler7(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("g5Y]_lT~Lfa:fa4ER8ig");
            logger.Log("R!9_}lnQ^,D|bb;:rVi0");
            NAKLVL.Value = false;
            logger.Log("1y]AJ5n4DaJ8O#L]CL;i");
            nakl_vl.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler8(object hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("7bY8FE#A]eLHC(~OEc.[");
            logger.Log("2o8R/r5WaZNNpD;IsNG=");
            NAKLVPR.Value = false;
            logger.Log("NLC;}6LZTtB|s5#K/r%u");
            nakl_vl.Value = 0;
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// The counter starts at 0, so the wait loop is skipped and the method yields true on its
        /// first step.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            int runningCoroutinesCounter = 0;
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;
        }

        /// <summary>
        /// Switching to VR needs no action in this scene.
        /// </summary>
        protected override void OnPlatformModeChangedToVr()
        {
        }


        /// <summary>
        /// Switching to desktop needs no action either.
        /// </summary>
        protected override void OnPlatformModeChangedToDesktop()
        {
        }

        /// <summary>
        /// Value-change handlers must be attached before the coroutines start, so any change made
        /// by a coroutine reaches them. Each coroutine runs on its own, so the order they finish in
        /// is not guaranteed.
        /// </summary>
        protected override void Setup()
        {
            // Each variable is paired with the handler named after it, so renaming a variable
            // means renaming its handler and this line together.
            up.ValueChanged += OnValueChanged__up;
            ob.ValueChanged += OnValueChanged__ob;
            horiz.ValueChanged += OnValueChanged__horiz;
            tp.ValueChanged += OnValueChanged__tp;
            UPP.ValueChanged += OnValueChanged__UPP;
            DOWN.ValueChanged += OnValueChanged__DOWN;
            FORW.ValueChanged += OnValueChanged__FORW;
            back.ValueChanged += OnValueChanged__back;
            VERTIC.ValueChanged += OnValueChanged__VERTIC;
            NEVERT.ValueChanged += OnValueChanged__NEVERT;
            NAKLVL.ValueChanged += OnValueChanged__NAKLVL;
            NAKLVPR.ValueChanged += OnValueChanged__NAKLVPR;
            vert.ValueChanged += OnValueChanged__vert;
            povorot_po_x.ValueChanged += OnValueChanged__povorot_po_x;
            povorot_po_z.ValueChanged += OnValueChanged__povorot_po_z;
            nakl_vl.ValueChanged += OnValueChanged__nakl_vl;
            // Unity's StartCoroutine runs each coroutine up to its first yield before returning,
            // so they begin in the order listed even though they finish in any order.
            StartCoroutine(ResetControls());
            StartCoroutine(HoldCraftInButtonMode());
            StartCoroutine(StopCraftEveryFrame());
            StartCoroutine(PlaceObject133AtObject34());
            StartCoroutine(HoldCraftInJoystickMode());
            StartCoroutine(ControlLoop());
            StartCoroutine(LogFlightSpeedEveryFrame());
            StartCoroutine(RampLiftUp());
            StartCoroutine(PitchCraft());
            StartCoroutine(RampLiftDown());
            StartCoroutine(RampForward());
            StartCoroutine(MultiplyOneByEight());
            StartCoroutine(PlacePlayerForMode());
            StartCoroutine(RollCraft());
            StartCoroutine(RampBack());
            StartCoroutine(RampTurnRight());
            StartCoroutine(StartRampTurnLeft());
            StartCoroutine(RampTiltLeft());
            StartCoroutine(RampTiltRight());
        }
   }
}
