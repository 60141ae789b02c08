/*
 * Three scene coroutines, each of which opens a logger scope and logs before its steps. One waits
 * for another coroutine to finish. One spins every image of a given type every six seconds,
 * without end. One deactivates objects by id, stores four of them in a list, then loads the
 * panoramas from two lists one at a time with short pauses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Core;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Logic;
using Varwin.Test;
using Varwin.UI;
using coroutine = System.Collections.IEnumerator;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        private coroutine StopSoundsAtStart()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("bgibFo|P{mca1F4|tI6+");
            logger.Log("bZXDrFe3gt?cTO+%jK^Y");
            logger.Log("jHhtsU#3m~4]$rg[^:D,");
            // Yielding the started coroutine makes this one wait until viklyuchit finishes, so the
            // scope closes only after that work is done.
            yield return StartCoroutine(viklyuchit());
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        private coroutine SpinImagesEverySixSeconds()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("4@zrPN.?`m.e.D;^yxux");
            logger.Log("n$C5_ZVyjhTxSM-.+Q?V");
            // The loop has no exit, so ExitScope is never reached and the coroutine runs until it
            // is stopped from outside.
            while (true)
            {
                logger.Log("xWqk{ie|z,Ag@l9ob}zP");
                // The wait uses unscaled real time, so it keeps its six seconds even when
                // Time.timeScale changes.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(6));
                logger.Log("7aCGqK]owtAOSXcu`MT$");
                foreach (var image in Collection.Get("Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47.VarwinImageWrapper"))
                {
                    logger.Log("rfYi(uBWGGVCEQ{slLmq");
                    // Rotations are started without yielding, so all images turn at the same time
                    // and the loop moves on at once.
                    StartCoroutine(image.GetBehaviour<RotateBehaviour>().RotateAroundAxisByAngleWithSpeed(RotateBehaviour.Axis.Z, 360, 720));
                }
                yield return null;
            }
        }
        private coroutine HideTutorialAndPreloadPanoramas()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("`k#smea,%k?,g*#h1i?h");
            logger.Log("(SvAN=WJ1~LWczRm7|1r");
            logger.Log("lQO|=tEzcoiIH}NsG]Hv");
            Collection.Get(640).Deactivate();
            logger.Log("@zGiR~GIHwYdpx[zooVD");
            Collection.Get(557).Deactivate();
            logger.Log("9/9{9G:pd+as~18`-@@Z");
            Collection.Get(578).Deactivate();
            logger.Log("2!dul^ZbD59EX7o^@g=`");
            Collection.Get(599).Deactivate();
            logger.Log("@Jk.T]?p;$$,k77kFc=1");
            Collection.Get(614).Deactivate();
            logger.Log("=G_|ye#a(S[/4/Oxn8Oj");
            Collection.Get(631).Deactivate();
            logger.Log("*?EDT,SXmu6Hz;5Hcgs~");
            Collection.Get(630).Deactivate();
            logger.Log("kI]5immZ^(xXQU$XYjC@");
            Collection.Get(628).Deactivate();
            logger.Log("1~ni0G^suJv0V:uM*}[/");
            Collection.Get(629).Deactivate();
            logger.Log("J8DZ9EAcaEf`UoX2p/!d");
            // The list keeps objects 630, 631, 628 and 629 in that order; all four were
            // deactivated just above.
            primeri.Value = new List<object>(){Collection.Get(630), Collection.Get(631), Collection.Get(628), Collection.Get(629)};
            logger.Log("=sl{}~K$*_JTx]QU]+RK");
            Collection.Get(636).Deactivate();
            logger.Log("Yzz.]8-//Cbxe%h{|XYC");
            Collection.Get(638).Deactivate();
            logger.Log("j:YvJkj8Gvx7|Dg)%$(s");
            Collection.Get(648).Deactivate();
            logger.Log("ZYpIMvTT~XAV+k08ZDnN");
            Collection.Get(633).Deactivate();
            logger.Log("+GM~o:A4~|;L:=R+dLWw");
            foreach (var panorama in v_1e_pan.Value)
            {
                logger.Log("Ge5$M*}?6{SvU?+J`P^*");
                panorama.Load();
                logger.Log("8c:Ic|!ut):IX*DoCnD|");
                // A 0.3 second real-time gap follows each load; five panoramas would take about
                // 1.5 seconds.
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.3f));
            }
            logger.Log("%bv2c$e.T_QX]X9S!T:o");
            // The second list starts loading only after every panorama in the first list has been
            // loaded.
            foreach (var panorama in v_2e_pan.Value)
            {
                logger.Log("HXrW?zzSgJh2^f|TlDXg");
                panorama.Load();
                logger.Log("u]NlT|j8x6M+uwiQiCr3");
                yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.3f));
            }
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
    }
}
