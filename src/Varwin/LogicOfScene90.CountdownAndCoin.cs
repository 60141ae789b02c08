/*
 * Two coroutines that drive the scene. One ticks once per real-time second while nachat_taimer is
 * set, writing taimer to object 330's text and decrementing it, then loads another scene when
 * taimer reaches zero. The other polls every frame for count equal to 4, then shows a prompt on
 * object 330 and activates object 333. Both write object 330's text, so a later countdown tick
 * overwrites the prompt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Data;
using Varwin.PublicAPI;
using Varwin.Log;
using Varwin.Types;
using Object = System.Object;
using Varwin.Public;
using Varwin.WWW;
namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private IEnumerator<object> RunCountdown() // Генератор таймера
            {
                IBlocklyLogger __blocklyLogger__ = BlocklyLogger.EnterScope("aUg]P!7v#Yjq${8NSXEH");
                __blocklyLogger__.Log("6rLD{gVCIK{acb39aLRn");
                while (true) {
                // Real-time waiting ignores Time.timeScale, so the countdown keeps ticking while
                // time is scaled or paused.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
                __blocklyLogger__.Log("=.#y0PL2h4H4F[#IM{5E"); if (VCompare.NotEmpty(VCompare.NotEmpty(nachat_taimer.Value) && VCompare.NotEmpty(VCompare.Greater(taimer.Value, 0)))) {
                __blocklyLogger__.Log("OYG0%moKO$a+uda]Bz.g");
                // Shown before decrementing: starting at 3, the text reads 3, 2, 1, then the next
                // tick sees 0 and loads the scene.
                Collection.Get(330).BlocklyText = taimer.Value;
                __blocklyLogger__.Log("/poTrhrF^B_I#|]ymep-");
                taimer.Value = VMath.Sum(taimer.Value, -1);
            }
            else
            {if (VCompare.NotEmpty(VCompare.NotEmpty(nachat_taimer.Value) && VCompare.NotEmpty(VCompare.LessOrEquals(taimer.Value, 0))))
                {
                __blocklyLogger__.Log("BZ`*nT65Q+2xL?1A0Pw1");
                yield return null;
                Scene.Load("8bfce94a-9b94-4ce2-b08a-f83ef13e6622");
            }
            }
                }
            }
        
        private IEnumerator<object> OfferCoinAtFourMarkers() {
            IBlocklyLogger varBlocklyLogger = BlocklyLogger.EnterScope("(Hzh]de}baA0m{%gaU)s");
            varBlocklyLogger.Log(".,Ao7~yO:EidPkA1jMuZ");
            while (true) {
                varBlocklyLogger.Log("gA|Ci4!ZV$btncsn/RF0");
                if (VCompare.NotEmpty(VCompare.Equals(count.Value, 4))) {
                    varBlocklyLogger.Log("~R$r+^6F(p4sE*g){m1O");
                    // Moving count past 4 makes this block fire once, unless count is set back to
                    // 4.
                    count.Value = (5);
                    varBlocklyLogger.Log("EfZ5id={^d@jjf9XEtf,");
                    Collection.Get(330).BlocklyText = "забери монетку";
                    varBlocklyLogger.Log("6rKJGc*9^XsBj/(WvZ=E");
                    Collection.Get(333).Activate();
                }
                // Yielding each pass keeps the endless loop from blocking the frame.
                yield return null;
            }
        }
    }
}
