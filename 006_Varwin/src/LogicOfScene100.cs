using System.Collections;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private LogicVariable up;
        private LogicVariable ob;
        private LogicVariable horiz;
        private LogicVariable tp;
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
        /// povorot_po_x and povorot_po_z are only subscribed to in Setup; no handler shown here
        /// assigns them.
        /// </summary>
        private LogicVariable povorot_po_x;
        private LogicVariable povorot_po_z;
        private LogicVariable nakl_vl;

        /// <summary>
        /// Value-change hooks do nothing; each only yields once so that it can be subscribed as a
        /// coroutine in Setup.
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

        IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            var l_0 = BlocklyLogger.EnterScope("9o$m4XD`/k)u=HtGO=oo");
            l_0.Log("Uc-a}YQvFJ0P-B14y(Dd");
            // Flips the flag on each use. A null or empty value counts as false, so the first use
            // sets it to true; the branch below then shows object 53 when the flag is true and
            // hides it when false.
            ob.Value = !VCompare.NotEmpty(ob.Value);
            l_0.Log("hSdk:%3%af-=iw~=mUSh");
            // Compares the flag with true rather than reading it as a truthy value, so only a real
            // boolean true takes the Activate branch.
            if (VCompare.NotEmpty(VCompare.Equals(ob.Value, true)))
            {
                {
                    l_0.Log("._[.o%O5HO).|ILa_?nS");
                    Collection.Get(53).Activate();
                }
            }
            else
            {
                l_0.Log("dGfP^Da,moUn]QA4`/A?");
                Collection.Get(53).Deactivate();
            }
            BlocklyLogger.ExitScope(l_0);
            yield break;
        }

        /// <summary>
        /// Sets tp to true and turns object 6 to match the rotation of object 139. Handler 3 does
        /// the same turn but sets tp to false, so only the flag tells the two controls apart.
        /// </summary>
        IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
        {
            var l_1 = BlocklyLogger.EnterScope("qAz7w7QaSmj!0$sf;Ofq");
            l_1.Log("^SrZIvAcwI!]tj2?aSHd");
            tp.Value = true;
            l_1.Log("uluTU_]0`_J9X+!]`1pl");
            Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAsObject(Collection.Get(139));
            BlocklyLogger.ExitScope(l_1);
            yield break;
        }

        IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {
            var l_2 = BlocklyLogger.EnterScope("%)|Gp(%OrZ/I_jiWA+g2");
            l_2.Log("E1YLy~PuIKaCt+/d]9?C");
            tp.Value = false;
            l_2.Log("/B_kkWJGpU`cCPEwn]cN");
            // Same call as in handler 2; a second use turns object 6 to match object 139 again
            // instead of undoing the turn.
            Collection.Get(6).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAsObject(Collection.Get(139));
            BlocklyLogger.ExitScope(l_2);
            yield break;
        }

        /// <summary>
        /// Handlers 4 to 11 each raise one held flag when use begins. The matching OnObjectNotUsed
        /// handler clears that flag when use ends, so a flag stays true only while its control is
        /// held.
        /// </summary>
        IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
        {

            var l_3 = BlocklyLogger.EnterScope("ixtAT~YA9o%VGnGV,dJe");
            l_3.Log("P1Z55DyOs:j;GGCx}wuG");
            UPP.Value = true;
            BlocklyLogger.ExitScope(l_3);
            yield break;
        }

        IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
        {

            var l_4 = BlocklyLogger.EnterScope("!-,RUxy2SePo0;9Mq@V#");
            l_4.Log("4dT#ud!v@=9BW9`Xgw%n");
            DOWN.Value = true;
            BlocklyLogger.ExitScope(l_4);
            yield break;
        }

        IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
        {

            var l_5 = BlocklyLogger.EnterScope("pV4Soxt0Z5H(}N.Nq[?|");
            l_5.Log("`#WcKw)HtFD8_YFJ/w-Y");
            FORW.Value = true;
            BlocklyLogger.ExitScope(l_5);
            yield break;
        }

        IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
        {

            var l_6 = BlocklyLogger.EnterScope("tW^h_w(qHDs3hQc-G~vf");
            l_6.Log("vx+]S4m:t1.7BcGe[D#H");
            back.Value = true;
            BlocklyLogger.ExitScope(l_6);
            yield break;
        }

        IEnumerator OnObjectUsedHandler8(object hand, Wrapper sender)
        {

            var l_7 = BlocklyLogger.EnterScope("ozfK906bLowA0}bF,xvu");
            l_7.Log("=#qMCEua.a+DViLN6av%");
            VERTIC.Value = true;
            BlocklyLogger.ExitScope(l_7);
            yield break;
        }

        IEnumerator OnObjectUsedHandler9(object hand, Wrapper sender)
        {

            var l_8 = BlocklyLogger.EnterScope("SxcUM9#PlZH0Qg;DHx%H");
            l_8.Log("gY0vggVycCEUzBT;XHD$");
            NEVERT.Value = true;
            BlocklyLogger.ExitScope(l_8);
            yield break;
        }

        IEnumerator OnObjectUsedHandler10(object hand, Wrapper sender)
        {

            var l_9 = BlocklyLogger.EnterScope("(`J?wu[a%3.yrS0Sfeo3");
            l_9.Log("mN;nU$a~s/m+%n|0gbNG");
            NAKLVL.Value = true;
            BlocklyLogger.ExitScope(l_9);
            yield break;
        }

        IEnumerator OnObjectUsedHandler11(object hand, Wrapper sender)
        {

            var l_10 = BlocklyLogger.EnterScope("?Q%!aY65w_O8HjQ)ud65");
            l_10.Log("DTV/7i3tmf[E?~F4vYF~");
            NAKLVPR.Value = true;
            BlocklyLogger.ExitScope(l_10);
            yield break;
        }


        IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            var l_11 = BlocklyLogger.EnterScope("(rka7+W;a;jqBIsVBbeh");
            l_11.Log("Im|[dN=G|xiRU.-IAh7#");
            // Only entry by object 6 counts. Any other object entering leaves the zone active, and
            // once sender is deactivated this handler does no more unless the zone is reactivated
            // elsewhere.
            if (VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(6))) == true)
            {
                {
                    l_11.Log("d$SCH7)vzV8I^8}w6rD`");
                    // Deactivates the zone itself (sender), not the object that entered.
                    sender.Deactivate();
                }
            }
            BlocklyLogger.ExitScope(l_11);
            yield break;
        }


        IEnumerator PressedHandler1(Wrapper sender)
        {

            var l_12 = BlocklyLogger.EnterScope("raz7+zJ~oZ[t1o;m^Z4k");
            l_12.Log("-ztyXr}=L~AaTCD#qu8t");
            // Waits one frame before Scene.Load, so ExitScope below is reached only if this
            // coroutine is resumed after loading starts; this handler never returns through yield
            // break.
            yield return null;
            Scene.Load("e700b668-3d0b-425d-925a-3e1af32c7620");
            BlocklyLogger.ExitScope(l_12);
        }

        /// <summary>
        /// Pressing either control calls Includ on object 6 and releasing either calls nnInclud. If
        /// both are held, letting go of one already calls nnInclud while the other is still
        /// pressed.
        /// </summary>
        IEnumerator PressedHandler2(Wrapper sender)
        {

            var l_13 = BlocklyLogger.EnterScope("U^_yhGiNHyQ{n;-nen(#");
            l_13.Log("b,wLoz:xjQ=@951!ZdNr");
            Collection.Get(6).Includ();
            BlocklyLogger.ExitScope(l_13);
            yield break;
        }

        IEnumerator PressedHandler3(Wrapper sender)
        {

            var l_14 = BlocklyLogger.EnterScope("tr?W;OtYg?;Q~e/)JxX3");
            l_14.Log("ypMJ7~,h.}8][o]f?,4j");
            Collection.Get(6).Includ();
            BlocklyLogger.ExitScope(l_14);
            yield break;
        }

        IEnumerator ReleasedHandler1(Wrapper sender)
        {

            var l_15 = BlocklyLogger.EnterScope("B,(ZUKRcm,:a0ul/awm?");
            l_15.Log("TwK0=vG#wo.x.E7}T{%F");
            Collection.Get(6).nnInclud();
            BlocklyLogger.ExitScope(l_15);
            yield break;
        }

        IEnumerator ReleasedHandler2(Wrapper sender)
        {

            var l_16 = BlocklyLogger.EnterScope("8c.rA(d@^uzP?Z_fKY($");
            l_16.Log("uI[nyT[O1ZwBC-`j]{?@");
            Collection.Get(6).nnInclud();
            BlocklyLogger.ExitScope(l_16);
            yield break;
        }

        /// <summary>
        /// On release, clears the held flag and sets the shared axis value back to 0. UPP and DOWN
        /// share up, FORW and back share horiz, VERTIC and NEVERT share vert, NAKLVL and NAKLVPR
        /// share nakl_vl. Releasing either control of a pair therefore zeroes the axis, even if the
        /// other control is still held.
        /// </summary>
        IEnumerator OnObjectNotUsedHandler1(object hand, Wrapper sender)
        {
            var l_17 = BlocklyLogger.EnterScope("mK_H:j+kX6;uY9](InvO");
            l_17.Log("~_%(-C+u}-P#DlXg%dR7");
            UPP.Value = false;
            l_17.Log("sGKYrS.P?9#spe?Gp{,S");
            up.Value = 0;
            BlocklyLogger.ExitScope(l_17);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler2(object hand, Wrapper sender)
        {
            var l_18 = BlocklyLogger.EnterScope(",)LNT-*k(]vF8n0A:?a@");
            l_18.Log("!6M#L.ttCo/(B-9uN8rm");
            DOWN.Value = false;
            l_18.Log(";Uc0B]2l;gFG|j3_Ro0T");
            up.Value = 0;
            BlocklyLogger.ExitScope(l_18);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler3(object hand, Wrapper sender)
        {
            var l_19 = BlocklyLogger.EnterScope("j@DPHb1MwJ@{2yt}3u0N");
            l_19.Log("hj%.uuY@NgLDFhn^]Q62");
            FORW.Value = false;
            l_19.Log("{Stt}+c.9(8n^~fg;_FT");
            horiz.Value = 0;
            BlocklyLogger.ExitScope(l_19);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler4(object hand, Wrapper sender)
        {
            var l_20 = BlocklyLogger.EnterScope("yV!U;zbQ]-MT,;DGsV$C");
            l_20.Log("}/Pgp$minJOUScs:FGb:");
            back.Value = false;
            l_20.Log("tJQPVB2IY:*[F=V#+C9-");
            horiz.Value = 0;
            BlocklyLogger.ExitScope(l_20);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler5(object hand, Wrapper sender)
        {
            var l_21 = BlocklyLogger.EnterScope("1:6i|X!rZb{1sLfR%]ar");
            l_21.Log("$l50zs**jN~`amq8DgPl");
            VERTIC.Value = false;
            l_21.Log("h?X-(sw7sGF=15*A-~=p");
            vert.Value = 0;
            BlocklyLogger.ExitScope(l_21);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler6(object hand, Wrapper sender)
        {
            var l_22 = BlocklyLogger.EnterScope("?5W8-,d?Mrm=_Y3+A,I}");
            l_22.Log("9Ri-oa3zC@?vZ3$M8W31");
            NEVERT.Value = false;
            l_22.Log("i}7NOv01|}~ub*z(25JO");
            vert.Value = 0;
            BlocklyLogger.ExitScope(l_22);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler7(object hand, Wrapper sender)
        {
            var l_23 = BlocklyLogger.EnterScope("g5Y]_lT~Lfa:fa4ER8ig");
            l_23.Log("R!9_}lnQ^,D|bb;:rVi0");
            NAKLVL.Value = false;
            l_23.Log("1y]AJ5n4DaJ8O#L]CL;i");
            nakl_vl.Value = 0;
            BlocklyLogger.ExitScope(l_23);
            yield break;
        }

        IEnumerator OnObjectNotUsedHandler8(object hand, Wrapper sender)
        {
            var l_24 = BlocklyLogger.EnterScope("7bY8FE#A]eLHC(~OEc.[");
            l_24.Log("2o8R/r5WaZNNpD;IsNG=");
            NAKLVPR.Value = false;
            l_24.Log("NLC;}6LZTtB|s5#K/r%u");
            nakl_vl.Value = 0;
            BlocklyLogger.ExitScope(l_24);
            yield break;
        }

        /// <summary>
        /// The counter starts at zero and nothing here changes it, so the wait loop never runs and
        /// preparation finishes on the first step.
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

        protected override void OnPlatformModeChangedToVr()
        {
        }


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
            StartCoroutine(bt());
            StartCoroutine(bu());
            StartCoroutine(bv());
            StartCoroutine(bw());
            StartCoroutine(bx());
            StartCoroutine(bz());
            StartCoroutine(ca());
            StartCoroutine(cb());
            StartCoroutine(cc());
            StartCoroutine(cd());
            StartCoroutine(ce());
            StartCoroutine(cf());
            StartCoroutine(cg());
            StartCoroutine(ch());
            StartCoroutine(ci());
            StartCoroutine(cj());
            StartCoroutine(ck());
            StartCoroutine(cl());
            StartCoroutine(cm());
        }
   }
}
