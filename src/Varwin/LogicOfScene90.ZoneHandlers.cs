/*
 * Three coroutines handle an object entering a zone, and each acts only when the zone that fired
 * is the object stored at key 258. Handlers 1 and 3 hide the entering object, tint a marker object
 * green, add one to the shared count and wait for sound 342 to finish. Handler 2 runs a timed
 * sequence instead. It swaps which objects are shown, changes on-screen text around two-second
 * real-time pauses, switches on every point light of one wrapper type, sets nachat_taimer and then
 * plays sounds one after another. Each handler opens a logging scope before its check and closes
 * it after the branch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.PublicSDK;
using UnityEngine;
using Varwin.Types;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {

        private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender)
        {
            // The scope is opened before the check, so ExitScope closes it whether or not the
            // branch below runs.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("c2r#oisVp-y,v14B@p~@");

            //0 -> 1
            logger.Log("Il3F{]dQ70YmphY$c0@(");
            // Entries into any zone other than the one at key 258 skip the branch and go straight
            // to ExitScope.
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(258), zoneTarget)))
            {
                //0 -> 1
                logger.Log("qy!HR11)=UfLe2Zq0NIR");
                sender.Deactivate();

                //1 -> 2
                logger.Log("R;q%]OxLabSL4/Sr(/QA");
                // RGBA components run from 0 to 1, so this colour is mostly green and fully
                // opaque.
                Collection.Get(23).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(0.01f, 0.8f, 0.2f, 1f));

                //2 -> 3
                logger.Log("+dKd*A~kT_MdaF$+DmQ7");
                // Each entry here adds one to count, so a count of 2 becomes 3.
                this.count.Value = VMath.Sum(count.Value, 1);

                //3 -> 4
                logger.Log("Izw5W51iPs:!OKD0?FYW");
                // Yielding the started coroutine makes this handler wait until the sound coroutine
                // ends before it closes its logging scope.
                yield return this.StartCoroutine(Collection.Get(342).PlaySound());
            }
            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("B22QIz5rDJA7r$:!{Y#q");

            //0 -> 1
            logger.Log("9tEM}ki{omX9D_|yFZBQ");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(258), zoneTarget)))
            {
                //0 -> 1
                logger.Log("J1r_QS[D25n-fId/w0IB");
                sender.Deactivate();

                //1 -> 2
                logger.Log("=V?T1{-,,plhRNntygx,");
                Collection.Get(333).Deactivate();

                //2 -> 3
                logger.Log("Trqp,/A~$r^Ig9}8K]M$");
                Collection.Get(308).Activate();

                //3 -> 4
                logger.Log("q[^H-HIu1v*TBM?SH^LU");
                Collection.Get(330).BlocklyText = "а где она?";

                //4 -> 5
                logger.Log(":SZA+r,9y?oy^$*ursJ@");
                // This is a real-time wait, so the two seconds pass even when Unity's time scale
                // is slowed or set to zero.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));

                //5 -> 6
                logger.Log("::*5M0ur#NzobnTav2;I");
                Collection.Get(330).BlocklyText = "ВНИМАНИЕ ОЧЕНЬ ГРОМКО";

                //6 -> 7
                logger.Log("M*AnBtA|Y2U=)Mv*8*Mv");
                // Every object whose wrapper has this type name is fetched, and dynamic dispatch
                // resolves Activate on each one at runtime.
                foreach (dynamic item in Collection.Get("Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68.VPointLightWrapper"))
                {
                    //7 -> 8
                    logger.Log("lNJIIQYQ`acKsC0Aez^_");
                    item.Activate();
                }

                //8 -> 9
                logger.Log("QJGgrq(E@w.7QkE^,B/r");
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));

                //9 -> 10
                logger.Log("Io5t)f5pjl,U9o/V^O^E");
                Collection.Get(324).BlocklyText = "Вперед";

                //10 -> 11
                logger.Log("uNh62SGtuQAx6Sk5mhMf");
                Collection.Get(306).Deactivate();

                //11 -> 12
                logger.Log("R,`M_G;$7x6pf!6GOFz^");
                Collection.Get(324).Activate();

                //12 -> 13
                logger.Log("DY`|6}Kj8HI+K_X_h!@J");
                this.nachat_taimer.Value = true;

                //13 -> 14
                logger.Log("wD`[*Q|9aK2#2}^KC$*N");
                // Sound 338 is stopped, and then sounds 344 and 340 play in turn, each finishing
                // before the next starts.
                yield return this.StartCoroutine(Collection.Get(338).Stop());

                //14 -> 15
                logger.Log(";2g]U*~$}(NA0|!T{rs:");
                yield return this.StartCoroutine(Collection.Get(344).PlaySound());

                //15 -> 16
                logger.Log("]~(mma7lQ)j|IUh^Ln*x");
                yield return this.StartCoroutine(Collection.Get(340).PlaySound());
            }
            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(":{.yhGtAh]9vn_5},b^j");

            //0 -> 1
            logger.Log("q0xNn*AuTKvffz,KVjs[");
            if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(258), zoneTarget)))
            {
                //0 -> 1
                logger.Log("e!+`5,zpLG_y5L+w=90#");
                sender.Deactivate();

                //1 -> 2
                logger.Log("yo=[2IQLaXz=/DM}U5h[");
                // This is the same colour as in handler 1, applied to object 21 instead of object
                // 23.
                Collection.Get(21).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(0.01f, 0.8f, 0.2f, 1f));

                //2 -> 3
                logger.Log("j#)%aM)yi8%pj6}v~?|b");
                // Handler 1 adds to the same count, so each entry handled by either handler raises
                // it by exactly one.
                this.count.Value = VMath.Sum(count.Value, 1);

                //3 -> 4
                logger.Log("X$0[E`Za~~Ukc:~xC(Th");
                yield return this.StartCoroutine(Collection.Get(342).PlaySound());
            }
            BlocklyLogger.ExitScope(logger);
        }

    }
};
