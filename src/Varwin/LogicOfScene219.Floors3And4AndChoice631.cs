/*
 * Three coroutine handlers, each taking a hand and a sender wrapper, change scene objects fetched
 * by number from Collection and log each step inside one logger scope. Handlers 8 and 9 follow the
 * same path. They clear mozhno and hide three objects, then pulse the sender's scale. They hide
 * the sender and show a replacement at scale 0.3, load every panorama in a list, and then wait for
 * nazad. Handler 10 clears mozhno in the same way, then pulses object 631 instead of the sender,
 * shows several objects and sets a panel's text. It does not load panoramas or run nazad.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Coroutine that moves on to the panoramas in v_3e_pan. It hides objects 13, 15 and 19 and
        /// swaps the sender for object 323.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler8(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("_8BMF*kxNx=x%HTV_CWy");
            logger.Log("A#!9vfOwSRY=aP6UPD*,");
            // Set before the first yield, so the new value of mozhno already holds during every
            // wait below.
            mozhno.Value = false;
            logger.Log("5;@.nOH?kbjTyZV~6c-n");
            Collection.Get(13).Deactivate();
            logger.Log("x+,Iud8qTL9(X,4pMFWH");
            Collection.Get(15).Deactivate();
            logger.Log(":@X|@nFgQnaC?G%[4hu#");
            Collection.Get(19).Deactivate();
            logger.Log("{S(=75sWTX0q*sn;Ut;7");
            // Each yield on StartCoroutine waits for the nested coroutine to end. The scale
            // reaches 0.3 in 0.1 s, then 0.07907723 in another 0.1 s, about 0.2 s in all.
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("(*akr/S,pB+k}B0^G^#x");
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("Wl7JGD]{qmNG8_c`;i,v");
            // Hidden only after both scale steps finish, so the pulse stays visible.
            sender.Deactivate();
            logger.Log("`*sC.$-2~!VsX_%4NS@r");
            Collection.Get(323).Activate();
            logger.Log("[HF;0QL?1C/P+DB_$4we");
            // SetScale applies 0.3 at once, with no animation, unlike the timed steps above.
            Collection.Get(323).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().SetScale(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3));
            logger.Log(".]V*?M:$f%L:+k^e):-!");
            // Load is resolved at runtime through dynamic. With four panoramas the loop takes
            // about 0.4 s. An empty list goes straight on to nazad.
            foreach (dynamic panorama in v_3e_pan.Value)
            {
                logger.Log("nnN3cg97Qp-yVtuPY@92");
                panorama.Load();
                logger.Log("`gTUsf0ThcK.VF~w5}yc");
                // Real-time wait, so Time.timeScale does not stretch or pause the 0.1 s gap.
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.1f));
            }
            logger.Log("$z3|C4G#6EJ=V|xkB)]x");
            // Waits for nazad to run to its end before the scope closes.
            yield return StartCoroutine(nazad());
            // Runs only when the coroutine reaches its end. A coroutine stopped earlier never
            // closes this scope.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Same sequence as handler 8, but it hides object 17 instead of 19, shows object 370 and
        /// loads the panoramas in v_4e_pan.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler9(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("6{+qO@$F,+EVA2`YBZ_u");
            logger.Log("@=j||lJ=/Yy!%^[aXjD@");
            mozhno.Value = false;
            logger.Log("u|$wx+:I}vMyF*`yP3YG");
            Collection.Get(13).Deactivate();
            logger.Log("*]LshU-WsFbU]!Or$DTE");
            Collection.Get(15).Deactivate();
            logger.Log("`1.e!o.[7p4d@_h_K:A4");
            Collection.Get(17).Deactivate();
            logger.Log("9DUhMaN[M0YLn/ntb5fN");
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("=wOrSe0I8NxAw/g?|Z{M");
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("588UIbY1s?rzEC(LlUYb");
            sender.Deactivate();
            logger.Log("U{6Fdk)]S^.5;)g^*zZY");
            Collection.Get(370).Activate();
            logger.Log("l0loV@`C{P;hU5f%fe|N");
            Collection.Get(370).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().SetScale(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3));
            logger.Log("Dm8``*DWzBeb.oD26-O,");
            foreach (dynamic panorama in v_4e_pan.Value)
            {
                logger.Log("l%Z-+2w-o%Utap/{@:fd");
                panorama.Load();
                logger.Log("h)vOthPiiGG2x]~JLq#[");
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.1f));
            }
            logger.Log("$Izw:mGo]DATGD@JIjEv");
            yield return StartCoroutine(nazad());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Works on fixed objects rather than on sender. Its only waits are the two scale steps on
        /// object 631, so it finishes about 0.2 s after it starts.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler10(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("=s7^|2PQyQY(.3pJqx]r");
            logger.Log("1J@XzxUvA{4lGltH/8Wb");
            mozhno.Value = false;
            logger.Log("5q7WDb-{dIdBFB(v;a}]");
            Collection.Get(630).Deactivate();
            logger.Log("Erl_c.EQG5O:qgbkkC{u");
            Collection.Get(628).Deactivate();
            logger.Log("cZm3?+{4H9+C:8YU^K{s");
            Collection.Get(629).Deactivate();
            logger.Log("]7am~2AI^qdLFmQd,R}Q");
            // Object 631 is fetched again for each step. It gets the same 0.3 then 0.07907723
            // pulse as the sender in the other handlers.
            yield return StartCoroutine(Collection.Get(631).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("#_K7XH@,(:3X1sP~].)-");
            yield return StartCoroutine(Collection.Get(631).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("xupTplK6%EdU|AdGz3;C");
            Collection.Get(631).Deactivate();
            logger.Log("A:{bLUuT(BbW$v$DZg8s");
            Collection.Get(557).Activate();
            logger.Log("!aB).Ol?+)5n(3gcLFom");
            // Replaces the panel text of object 634 directly, without activating that object here.
            Collection.Get(634).PanelText = "В процессе игры в каждом кабинете ты можешь повторить этот алгоритм";
            logger.Log("gBJkoviqe_2^/tt~xeqz");
            Collection.Get(636).Activate();
            logger.Log("eBk{WTqk1HMie9d](^vO");
            Collection.Get(638).Activate();
            logger.Log("v@yD}hzG^~d23J%(/NSq");
            // The last activation runs in the same frame as the text change, right after the pulse
            // ends.
            Collection.Get(633).Activate();
            BlocklyLogger.ExitScope(logger);
        }
    }
}
