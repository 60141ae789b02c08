namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        private System.Collections.IEnumerator OnObjectUsedHandler155(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Ai+Sl`kYwK%gAzM|?jAP");
            logger.Log("mhC$bS1;wu+4QY{ghpJV");
            // The teleport happens before the panorama load, so the move takes effect before Load
            // is called.
            Collection.Get(2).TeleportToObject(Collection.Get(186));
            logger.Log("QDDs9TgiNiTaehh7:`V_");
            Collection.Get(185).Load();
            BlocklyLogger.ExitScope(logger);
            // The method has no wait, so the teleport, the load and ExitScope all run in the first
            // step once the coroutine is started; yield break only makes the body an iterator.
            yield break;
        }
        
        private System.Collections.IEnumerator OnObjectUsedHandler156(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("49Afpllw|6y)pcKm05/f");
            logger.Log("jV;2}1o@6O11FV4$7Jvz");
            // Setup subscribes OnValueChanged__kakoe_vosproizvesti to this variable. The
            // assignment comes before vklyuchit is started, so the new object is already in place
            // when vklyuchit begins. Handler 157 does the same with object 170 instead of 167.
            this.kakoe_vosproizvesti.Value = Collection.Get(167);
            logger.Log("ML-#jp5(+$|U#ohN*Kls");
            // Yielding the started coroutine makes this handler wait until vklyuchit finishes, so
            // ExitScope closes the logger scope only after that.
            yield return this.StartCoroutine(this.vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }
        
        private System.Collections.IEnumerator OnObjectUsedHandler157(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("J(LH0;E,p7X`_wFz@@ym");
            logger.Log("QI9~Q`sutWXC?2DWO]tE");
            this.kakoe_vosproizvesti.Value = Collection.Get(170);
            logger.Log("k%-BRcXr;|K{$3]b;~iy");
            yield return this.StartCoroutine(this.vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }
        
        private System.Collections.IEnumerator OnObjectNotTouchedHandler1(Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("n~(8vuO}3F`yov:-:c2?");
            logger.Log("5GNUtg-).=m~KUpTLUpx");
            // The sender's ScaleBehaviour coroutine scales toward (0.2, 0.2, 0.2) with 0.15f as
            // its time argument, and the scope is closed only once that coroutine completes.
            yield return this.StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.2, 0.2, 0.2), 0.15f));
            BlocklyLogger.ExitScope(logger);
        }
        
        protected override System.Collections.IEnumerator PrepareScene()
        {
            // Counts the local coroutines still running; PrepareScene does not finish until this
            // returns to zero.
            int runningCoroutinesCounter = 0;
            System.Collections.IEnumerator prepareLogics()
            {
                IBlocklyLogger logger = BlocklyLogger.EnterScope("v]Yh`P){c)#;dS8J9uUe");
                logger.Log("VZvf#V0*M|^-W$QkL-9A");
                logger.Log("aG3g:aaKcuX?[vNQ)_d-");
                // Eighteen objects, including 185, the one handler 155 loads.
                this.v_1e_pan.Value = new System.Collections.Generic.List<object>(){Collection.Get(8), Collection.Get(10), Collection.Get(12), Collection.Get(27), Collection.Get(31), Collection.Get(33), Collection.Get(37), Collection.Get(39), Collection.Get(41), Collection.Get(43), Collection.Get(45), Collection.Get(47), Collection.Get(49), Collection.Get(51), Collection.Get(53), Collection.Get(185), Collection.Get(230), Collection.Get(234)};
                logger.Log("=$C^FD#!phjo?^J,I~T4");
                // Object 167 appears both here and in v_4e_pan, and it is the object handler 156
                // stores.
                this.v_2e_pan.Value = new System.Collections.Generic.List<object>(){Collection.Get(161), Collection.Get(167), Collection.Get(179)};
                logger.Log("4uTU[TC+B[(7p5%*z|9|");
                // An empty list rather than null.
                this.v_3e_pan.Value = new System.Collections.Generic.List<object>(){};
                logger.Log("lko9s((Y[i9_A$$^*.6{");
                this.v_4e_pan.Value = new System.Collections.Generic.List<object>(){Collection.Get(167)};
                BlocklyLogger.ExitScope(logger);
                // The decrement comes before the first yield. Unity runs a started coroutine
                // synchronously up to its first yield, so the counter is already back to zero when
                // StartCoroutine returns.
                runningCoroutinesCounter--;
                yield return null;
            }
            // Incrementing before the start keeps the counter from dropping below zero, because
            // the decrement above can run inside StartCoroutine.
            runningCoroutinesCounter++;
            this.StartCoroutine(prepareLogics());
            // With the current body this loop exits at once; it would wait frames only if a yield
            // came before the decrement.
            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;
        }
        
        /// <summary>
        /// Both mode-change overrides are empty, so switching between VR and desktop triggers
        /// nothing here.
        /// </summary>
        protected override void OnPlatformModeChangedToVr()
        {
        }
        
        protected override void OnPlatformModeChangedToDesktop()
        {
        }
        
        protected override void Setup()
        {
            // All nine variable handlers are attached before the three coroutines below are
            // started.
            this.mozhno.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__mozhno);
            this.kakoe_vosproizvesti.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__kakoe_vosproizvesti);
            this.v_3e_pan.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__v_3e_pan);
            this.kuda_kh.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__kuda_kh);
            this.v_4e_pan.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__v_4e_pan);
            this.kuda_z.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__kuda_z);
            this.v_1e_pan.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__v_1e_pan);
            this.primeri.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__primeri);
            this.v_2e_pan.ValueChanged += new LogicVariable.ValueChangedHandler(this.OnValueChanged__v_2e_pan);
            // The three coroutines are started without being awaited, so they run side by side;
            // the order only decides which one runs first up to its first yield.
            this.StartCoroutine(this.StopSoundsAtStart());
            this.StartCoroutine(this.SpinImagesEverySixSeconds());
            this.StartCoroutine(this.HideTutorialAndPreloadPanoramas());
        }
    }
}
