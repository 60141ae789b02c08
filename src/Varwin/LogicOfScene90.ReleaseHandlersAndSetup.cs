/*
 * Wires up scene events and reacts to them. Setup subscribes handlers to the scene variables'
 * ValueChanged events and then starts the scene's long-running coroutines. Events binds coroutine
 * handlers in this class to scene objects by method name. The zone handlers here act when object
 * 258 enters a zone: they deactivate the sender, recolor a marker, add one to count and wait for a
 * sound. The release handlers clear a button flag and zero the axis value that the flag shares
 * with its opposite button, so up, horiz, nakl_vl and vert are each reset by two handlers.
 */
namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        /// <summary>
        /// Bound in Events to Zone_0_ObjectEntered of object 248. Zone_0_ObjectEnteredHandler5 runs
        /// the same steps for object 250, but recolors marker 54 instead of marker 19.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler4(Wrapper zoneTarget, Wrapper sender)
        {
            // The scope opened here is closed by the ExitScope call after the if block, so both
            // the matched and the unmatched paths close it.
            IBlocklyLogger logger = BlocklyLogger.EnterScope(".Vu($-ul-!0j35_,3dx]");
            logger.Log("cx_uJZos8]Z3pFA;5:*y");
            // The handler acts only when the entering object equals object 258, the same object
            // that Events gives a collision-start handler. For any other object it goes straight
            // to ExitScope and changes nothing.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(258), zoneTarget)))
            {
                logger.Log("u|kA`/0CpXb6K-CwWny+");
                sender.Deactivate();
                logger.Log("G)+9sX24E)VsASnvVn@+");
                // Color takes RGBA floats in the 0 to 1 range, so this gives an opaque color with
                // a strong green component.
                Collection.Get(19).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.01f, 0.8f, 0.2f, 1f));
                logger.Log("*zk!vxGG2CHj.C~@.2bc");
                // Each matching entry adds one to count; for example, a count of 2 becomes 3.
                count.Value = VMath.Sum(count.Value, 1);
                logger.Log("QLREQ{~5Oy%Od;4mJd@g");
                // Yielding the coroutine returned by StartCoroutine makes this handler wait until
                // the PlaySound coroutine of object 342 finishes, so ExitScope runs only after the
                // sound.
                yield return StartCoroutine(Collection.Get(342).PlaySound());
            }


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler5(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("G0jS$5hp%(wD8Aj*HP|Z");
            logger.Log("O:CBO%:@K}N{{+z]Ue9s");
            // This is the same test against object 258 as in Zone_0_ObjectEnteredHandler4; only
            // the zone that fires it (250) and the recolored marker differ.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(258), zoneTarget)))
            {
                logger.Log("4Goc)+RnRv9?Ho?lE`AB");
                sender.Deactivate();
                logger.Log("8_+s=+Ky*bPmvt39Q+YF");
                Collection.Get(54).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().ChangeObjectColor(new UnityEngine.Color(0.01f, 0.8f, 0.2f, 1f));
                logger.Log("fUoxUaAG^^r!Df{p7-4f");
                count.Value = VMath.Sum(count.Value, 1);
                logger.Log("}c$%(KK_w4J2;y##98n)");
                yield return StartCoroutine(Collection.Get(342).PlaySound());
            }


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Bound to OnObjectNotUsed of object 264. It clears UPP and zeroes up.
        /// OnObjectNotUsedHandler2 (object 268, DOWN) also zeroes up, so releasing either control
        /// sets up to 0 whatever the other flag holds.
        /// </summary>
        private System.Collections.IEnumerator OnObjectNotUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("BtgS]p?N#YRZ]x`.Acf:");
            logger.Log("U1v9SWWm{5#)N3bNy4d+");
            UPP.Value = false;
            logger.Log("~*-d72TWj_`2MuAJ5]AB");
            up.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// This is the DOWN half of the up pair. It is bound to OnObjectNotUsed of object 268.
        /// </summary>
        private System.Collections.IEnumerator OnObjectNotUsedHandler2(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("]ARtE;5tUg4qX}!kK]sl");
            logger.Log("KL+7UU*.dN+@_V[/4va]");
            DOWN.Value = false;
            logger.Log("#O*Uk?x1|^M_2-Q:rz?H");
            up.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Bound to OnObjectNotUsed of object 266. It pairs with OnObjectNotUsedHandler4 (object
        /// 274, BACK), and both release handlers zero the shared horiz value.
        /// </summary>
        private System.Collections.IEnumerator OnObjectNotUsedHandler3(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("z2C7pN;F1+zcy2pLqktw");
            logger.Log("/s3Tmjwy/1]XA5Jm{EM-");
            FORW.Value = false;
            logger.Log("FI#RHB@drlY$#mRR1/+}");
            horiz.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectNotUsedHandler4(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("XgsG/2W7:mhuvd7?eGat");
            logger.Log("1yRS8WK_in6E#=vF$=kY");
            BACK.Value = false;
            logger.Log("_qxEe?$]zS/Fbd9l881F");
            horiz.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Bound to OnObjectNotUsed of object 262. It pairs with OnObjectNotUsedHandler6 (object
        /// 272, NAKLVPR), and both zero nakl_vl.
        /// </summary>
        private System.Collections.IEnumerator OnObjectNotUsedHandler5(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("8al*t*m.]Ot#Kf;#;n4Q");
            logger.Log("EjrL|MM7,_q#$+mgkiA=");
            NAKLVL.Value = false;
            logger.Log("BqLE6q%3=f(Rn4@lpzuX");
            nakl_vl.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectNotUsedHandler6(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("8tkM.#[Y.kbT0JVU2:l0");
            logger.Log("XkqHg|0aE|sJXHzI:Ije");
            NAKLVPR.Value = false;
            logger.Log("#s7RPl_I2QYI+EOcdndj");
            nakl_vl.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Bound to OnObjectNotUsed of object 270. It pairs with OnObjectNotUsedHandler8 (object
        /// 260, VLPOV), and both zero vert.
        /// </summary>
        private System.Collections.IEnumerator OnObjectNotUsedHandler7(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("SYJ33t%NJtodD-,Oaj8`");
            logger.Log("1G`0sC2?3o-9FJ#L~yhH");
            VPPRPOV.Value = false;
            logger.Log("cW?Bv(5-eW/lZM(~UgzJ");
            vert.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectNotUsedHandler8(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Pg},kc~maXE|%hP.+C:}");
            logger.Log("1Sqvku9;0M:K#g:K!r8+");
            VLPOV.Value = false;
            logger.Log(".2BQ:tw)Y@I}s=/{=`Mw");
            vert.Value = 0;

            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        protected override System.Collections.IEnumerator PrepareScene()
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
        /// The ValueChanged subscriptions come before the StartCoroutine calls because Unity runs
        /// each coroutine up to its first yield inside StartCoroutine. Subscribing first means
        /// variable changes made in those first steps already have handlers attached.
        /// </summary>
        protected override void Setup()
        {
            nachat_taimer.ValueChanged += OnValueChanged__nachat_taimer;
            ob.ValueChanged += OnValueChanged__ob;
            taimer.ValueChanged += OnValueChanged__taimer;
            up.ValueChanged += OnValueChanged__up;
            UPP.ValueChanged += OnValueChanged__UPP;
            DOWN.ValueChanged += OnValueChanged__DOWN;
            FORW.ValueChanged += OnValueChanged__FORW;
            BACK.ValueChanged += OnValueChanged__BACK;
            NAKLVL.ValueChanged += OnValueChanged__NAKLVL;
            NAKLVPR.ValueChanged += OnValueChanged__NAKLVPR;
            VPPRPOV.ValueChanged += OnValueChanged__VPPRPOV;
            VLPOV.ValueChanged += OnValueChanged__VLPOV;
            count.ValueChanged += OnValueChanged__count;
            vert.ValueChanged += OnValueChanged__vert;
            horiz.ValueChanged += OnValueChanged__horiz;
            nakl_vl.ValueChanged += OnValueChanged__nakl_vl;
            povorot_po_x.ValueChanged += OnValueChanged__povorot_po_x;
            povorot_po_z.ValueChanged += OnValueChanged__povorot_po_z;
            // The coroutines start in this order within the same call. Each one's first step, up
            // to its first yield, runs before the next coroutine is started, so their first-frame
            // effects happen in this sequence.
            StartCoroutine(RunCountdown());
            StartCoroutine(HideStartObjects());
            StartCoroutine(ResetCountdown());
            StartCoroutine(SwitchOffLights());
            StartCoroutine(OfferCoinAtFourMarkers());
            StartCoroutine(BlinkLights());
            StartCoroutine(ResetControls());
            StartCoroutine(PinPlayerToCraft());
            StartCoroutine(StopCraftEveryFrame());
            StartCoroutine(SetStopXFromForwardBack());
            StartCoroutine(SetStopZFromTilt());
            StartCoroutine(RampLiftUp());
            StartCoroutine(RampLiftDown());
            StartCoroutine(RampForward());
            StartCoroutine(RampBack());
            StartCoroutine(ControlLoop());
            StartCoroutine(RampTiltLeft());
            StartCoroutine(PitchCraft());
            StartCoroutine(RampTiltRight());
            StartCoroutine(RollCraft());
            StartCoroutine(RampTurnRight());
            StartCoroutine(RampTurnLeft());
        }

        /// <summary>
        /// Handlers are bound by name. The last string in each AddEventHandler call must match a
        /// method of this class exactly, so renaming a handler method also means changing its
        /// string here.
        /// </summary>
        protected override void Events()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(".KVK;0%6-(|X/rOWxQdQ");
            logger.Log("^}c@O5(AW2AZbXG0;Gp-");
            // This object is looked up by its wrapper type name rather than by a numeric id, and
            // its InteractionBehaviour's OnObjectUsed goes to OnObjectUsedHandler1.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper").GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            logger.Log("}ce2SZ])/5J2U%H)QQxM");
            // Zones 244, 332, 246, 248 and 250 each get their own Zone_0_ObjectEntered handler,
            // numbered 1 to 5 in registration order.
            LogicUtils.AddEventHandler(this, Collection.Get(244), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            logger.Log("`ucJh~:9V:zAoQ_g1,iB");
            LogicUtils.AddEventHandler(this, Collection.Get(332), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
            logger.Log("vNLJ)?)-h(S7m8y/)~[K");
            LogicUtils.AddEventHandler(this, Collection.Get(246), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
            // Unlike the other bindings, this passes CollisionHandler1 as a delegate. It fires
            // when a collision starts between object 258 and any object in Collection.All.
            Varwin.Public.CollisionDispatcher.AddCollisionStartHandler((Wrapper)Collection.Get(258), Collection.All, CollisionHandler1);
            logger.Log("[082^^HHKLp4l_!=e6bX");
            LogicUtils.AddEventHandler(this, Collection.Get(248), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler4");
            logger.Log("hw;JEsV3sI#KVT2-p-[G");
            LogicUtils.AddEventHandler(this, Collection.Get(250), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler5");
            logger.Log("KYz+79kP6anxFdOia!]o");
            // From here on, each control object gets a Used handler and a NotUsed handler.
            // OnObjectNotUsedHandler1 to 8 go to objects 264, 268, 266, 274, 262, 272, 270 and 260
            // in that order, which is what pairs each flag with its shared axis value.
            LogicUtils.AddEventHandler(this, Collection.Get(264).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
            logger.Log("*gJi+=x7-?K`186-f0/n");
            LogicUtils.AddEventHandler(this, Collection.Get(264).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler1");
            logger.Log("Tx*^`V]fNw:73o#gZw4.");
            LogicUtils.AddEventHandler(this, Collection.Get(268).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
            logger.Log("=s[G]p3-mOwm*9B)p8[i");
            LogicUtils.AddEventHandler(this, Collection.Get(268).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler2");
            logger.Log("jCs,$~Q;/=lZ$2u;RDA/");
            LogicUtils.AddEventHandler(this, Collection.Get(266).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
            logger.Log("tF#ek=0Pwt`I}FyVsL3y");
            LogicUtils.AddEventHandler(this, Collection.Get(266).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler3");
            logger.Log("Py?;#DbSR6Ui|29=Tam7");
            LogicUtils.AddEventHandler(this, Collection.Get(274).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
            logger.Log("9?1U;s1H6b9Ne+mZrSk)");
            LogicUtils.AddEventHandler(this, Collection.Get(274).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler4");
            logger.Log("%*iK6C8bNDgO}4ANL~q[");
            LogicUtils.AddEventHandler(this, Collection.Get(262).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
            logger.Log("~Sb2ZT9dBt=i=evgVLkA");
            LogicUtils.AddEventHandler(this, Collection.Get(262).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler5");
            logger.Log("9c[3w5^u~YFXpHBsz5~D");
            LogicUtils.AddEventHandler(this, Collection.Get(272).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
            logger.Log("Z8Gh4s5P+Y+Tum9P|sGe");
            LogicUtils.AddEventHandler(this, Collection.Get(272).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler6");
            logger.Log("Gb%;BH5k~P@Eiq@hV#}e");
            LogicUtils.AddEventHandler(this, Collection.Get(270).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler8");
            logger.Log("{Y4ewborJjMG#_}{C$FB");
            LogicUtils.AddEventHandler(this, Collection.Get(270).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler7");
            logger.Log("U5V1n5|rk}8U3}!fi`Fe");
            LogicUtils.AddEventHandler(this, Collection.Get(260).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler9");
            logger.Log("sP2R{j7Z@r@:e~]CIKW$");
            LogicUtils.AddEventHandler(this, Collection.Get(260).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.InteractionBehaviour>(), "OnObjectNotUsed", "OnObjectNotUsedHandler8");
            BlocklyLogger.ExitScope(logger);
        }

        #region Lifecycle
        /// <summary>
        /// Started once from Setup. It deactivates objects 308, 330 and 333 in its first step,
        /// which runs inside the StartCoroutine call, then yields null once and ends.
        /// </summary>
        private System.Collections.IEnumerator HideStartObjects()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Sa;7v6t+K[Y-jUPF:v~:");
            logger.Log("CD|Sqsb*Wzr%mMZ~vSOd");
            Collection.Get(308).Deactivate();
            logger.Log("8jaUF-tRkV+Z7V;Y=fGx");
            Collection.Get(330).Deactivate();
            logger.Log(",uyBVnV_o$T?(@y78O!2");
            Collection.Get(333).Deactivate();
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        #endregion
    }
}
