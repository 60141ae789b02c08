/*
 * Runs a scene where three zones each wait for one particular object; when it enters, it is
 * swapped for a counterpart and a shared counter, the logic variable VAPI, goes up by one.
 * Preparation hides the counterparts, the toggled object 31 and the panel 35, and sets the counter
 * to zero. A coroutine started in Setup checks the counter every frame and, at 3, shows the panel
 * with a grade, waits ten real-time seconds and loads another scene. Events binds the handlers by
 * method-name strings, so those names must stay in step with the methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.Public;
using Object = Varwin.Public.Object;
using Varwin.PlatformAdapter;
using Varwin.WWW;
using System.Linq;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public class LogicOfScene88 : SceneLogic
    {
        /// <summary>
        /// Counts matched zone entries; set to 0 in preparation and read each frame by
        /// PraiseAtThreePoints.
        /// </summary>
        private SceneLogic.LogicVariable VAPI;
        /// <summary>
        /// Subscribed in Setup but only yields once, so changes to the counter trigger no further
        /// work here.
        /// </summary>
        private System.Collections.IEnumerator OnValueChanged__VAPI(object oldValue, object newValue)
        {
            yield return true;
        }
        /// <summary>
        /// Bound in Events to the zone at collection index 13; only object 19 counts, and on a
        /// match object 12 is shown in its place.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("uh9l$7J}uLq.OV/lrFDI");
            __block.Log("]86HC_?0oF{misisCDK1");
            // An entry by any other object skips the block and only closes the log scope.
            if (VCompare.NotEmpty(VCompare.Equals(this.Collection.Get(19), zoneTarget)))
            {
                __block.Log("4;CFLow31ib$sy6gFD*9");
                this.Collection.Get(12).Activate();
                __block.Log("~4YIZf,f,$Df_9#0pZ)m");
                // Hiding the matched object after showing its counterpart makes this a swap, and
                // the counter rises once per match, e.g. from 0 to 1.
                this.Collection.Get(19).Deactivate();
                __block.Log("M?eI(E$wp*V9QUg:RC$5");
                VAPI.Value = VMath.Sum(VAPI.Value, 1);
            }

            BlocklyLogger.ExitScope(__block);
            yield break;
        }
        /// <summary>
        /// Same pattern for the zone at index 21: object 23 entering shows object 25, hides 23 and
        /// adds one to VAPI.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("NX+7#V5f!auMwJ_4TZ:S");
            __block.Log("HCl?wV?f1T/S*+Wgf,Ib");
            if (VCompare.NotEmpty(VCompare.Equals(this.Collection.Get(23), zoneTarget)))
            {
                __block.Log(")pad8W@Q8Mj6`D0*p2IQ");
                this.Collection.Get(25).Activate();
                __block.Log("koN$^:oJ9#F+Y8_R+?=4");
                this.Collection.Get(23).Deactivate();
                __block.Log("67ZO_8$/~a-!GmuDTuTk");
                VAPI.Value = VMath.Sum(VAPI.Value, 1);
            }

            BlocklyLogger.ExitScope(__block);
            yield break;
        }
        /// <summary>
        /// Same pattern for the zone at index 15: object 10 entering shows object 17, hides 10 and
        /// adds one to VAPI.
        /// </summary>
        private System.Collections.IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("m,RL/3Y`T{sE2[y6SpCp");
            __block.Log(";V?9M^2?oCr]b=f:8n8Q");
            if (VCompare.NotEmpty(VCompare.Equals(this.Collection.Get(10), zoneTarget)))
            {
                __block.Log(".+X@b)yTQ~aaYE_WJ%Zo");
                this.Collection.Get(17).Activate();
                __block.Log("R]{mqCh0_}fia({e}2.e");
                this.Collection.Get(10).Deactivate();
                __block.Log("bRLSKKJij0Rh*BR=R195");
                VAPI.Value = VMath.Sum(VAPI.Value, 1);
            }

            BlocklyLogger.ExitScope(__block);
            yield break;
        }
        /// <summary>
        /// Bound in Events to the use event of object 33's interaction behaviour; it flips the
        /// visibility of object 31.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("kPm/1bNE?BDCS;fMbxU.");
            __block.Log(",S}H${4(h5rKKEN_aBR|");
            // IsActive is tested separately in the else branch, so if neither check holds the
            // object is left as it is.
            if (VCompare.NotEmpty(this.Collection.Get(31).IsInactive()))
            {
                __block.Log("!B;q9m`V){FykU8]0P|m");
                this.Collection.Get(31).Activate();
            }
            else if (VCompare.NotEmpty(this.Collection.Get(31).IsActive()))
            {
                __block.Log("=adKiF-UD/xyATS?#g,d");
                this.Collection.Get(31).Deactivate();
            }

            BlocklyLogger.ExitScope(__block);
            yield break;
        }
        /// <summary>
        /// Finishes only after the nested preparation coroutine has run, tracked through
        /// runningCoroutinesCounter.
        /// </summary>
        protected override IEnumerator PrepareScene()
        {
            int runningCoroutinesCounter = 0;
            IEnumerator prepareLogics()
            {
                IBlocklyLogger __block = BlocklyLogger.EnterScope("|.h#i2WRYhV1.ZtQdLdW");
                __block.Log(",`GSsT+ga`}uZD6|v9EF");
                __block.Log("D??gf}hqOti41isXW`M3");
                // The counterparts, object 31 and panel 35 start hidden, so they appear only
                // through the handlers and the polling coroutine.
                this.Collection.Get(17).Deactivate();
                __block.Log("!9EbP@P2ytbuhZXPhX5A");
                this.Collection.Get(25).Deactivate();
                __block.Log("k=DKW1lC`hLL!osO,G|N");
                this.Collection.Get(12).Deactivate();
                __block.Log("HcnJI`-zy*_?q8J0Lf7a");
                this.Collection.Get(31).Deactivate();
                __block.Log("{3ZQdPM!~G;4@^kON=BL");
                this.Collection.Get(35).Deactivate();
                __block.Log("MZHW);!-fP%#.AbXyjO$");
                // Starting at 0 means the panel appears after exactly three matched entries.
                VAPI.Value = 0;
                BlocklyLogger.ExitScope(__block);
                // Decremented before the final yield so the wait loop below sees the work as done.
                runningCoroutinesCounter--;
                yield return null;
            }
            // Incremented before StartCoroutine because Unity runs the nested body up to its first
            // yield inside that call, where it already decrements.
            runningCoroutinesCounter++;
            StartCoroutine(prepareLogics());
            while(runningCoroutinesCounter > 0)
                yield return null;
            yield return true;
            yield break;
        }
        protected override void OnPlatformModeChangedToVr()
        {

        }
        protected override void OnPlatformModeChangedToDesktop()
        {

        }
        protected override void Setup()
        {
            VAPI.ValueChanged += OnValueChanged__VAPI;
            StartCoroutine(PraiseAtThreePoints());
        }
        protected override void Events()
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("~/#w#0lKZl$@Vzf5.!G7");
            __block.Log("YIV61:9$xSWR9x@JrOun");
            // The handler is named by string, so renaming the method breaks this binding.
            LogicUtils.AddEventHandler(this, this.Collection.Get(13), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
            __block.Log("@A9@JPIHvbd1[G.(Q99H");
            LogicUtils.AddEventHandler(this, this.Collection.Get(33).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            __block.Log(".M{554Vn|xO2.AS1-F~`");
            LogicUtils.AddEventHandler(this, this.Collection.Get(21), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
            __block.Log(";$(INh%+$vO4OqrF})bH");
            LogicUtils.AddEventHandler(this, this.Collection.Get(15), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
            BlocklyLogger.ExitScope(__block);
        }


        private IEnumerator PraiseAtThreePoints()
        {
            IBlocklyLogger __block = BlocklyLogger.EnterScope("2cE2?UDZ+G_=Jg#:2tFH");
            __block.Log("q9Lyr#tPdOuFb556@[@D");
            // Never exits; the yield at the end of the loop makes it check once per frame.
            while (true)
            {
                __block.Log("*^)ovf0VX6`|SA,,=k]H");
                if (VCompare.NotEmpty(VCompare.Equals(VAPI.Value, 3)))
                {
                    __block.Log("G(j:z^mGfPaBv2)B_Y|@");
                    this.Collection.Get(35).Activate();
                    __block.Log("9|+;a9CC6^,n=-BE-,e#");
                    // The grade is the counter plus 2, so at the trigger value 3 the panel shows
                    // the text followed by 5.
                    this.Collection.Get(35).PanelText = VString.Concat("Молодец!! Оценка: ", VMath.Sum(VAPI.Value, 2));
                    __block.Log("n0[h;:WRL=b:/5_-ISW7");
                    // Unity's real-time wait, so the game time scale does not slow or pause it.
                    yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(10));
                    __block.Log("vRR)v9]vbdcad^tlaTW7");
                    yield return null;
                    Scene.Load("e700b668-3d0b-425d-925a-3e1af32c7620");
                }

                yield return null;
            }
        }
    }
}
