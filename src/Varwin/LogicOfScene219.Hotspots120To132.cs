/*
 * Runs the object-use handlers as coroutines: each opens a logger scope, logs a marker before and
 * after its main step, and closes the scope before finishing. Most handlers move the object from
 * Collection.Get(2) onto a target object and then call Load on a second object, with the ids
 * varying per handler. Handlers 123 and 128 instead store an object in kakoe_vosproizvesti.Value
 * and then run vklyuchit as a nested coroutine, waiting for it to end. Some handlers repeat the
 * same ids; for example, 120 and 125 both use 95 and 43.
 */
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.PublicAPI;
using UnityEngine;

namespace Varwin
{
public partial class LogicOfScene219 : SceneLogic
    {
        private IEnumerator OnObjectUsedHandler120(object hand, Wrapper sender)
    {
        // The scope opened here is closed by ExitScope at the end of the method, and every handler
        // pairs these two calls around its body.
        IBlocklyLogger logger = BlocklyLogger.EnterScope("]M#Dp~$;af#2=?1@EQ6.");

// The two Log calls bracket the teleport, so the log shows whether this step was reached and
// whether it returned.
logger.Log("=0Nm?+m!,8{FxIw4L1/Z");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(95));
logger.Log(")xLLR]B`(Cwp:Q==F?eX");

            // Load runs only after the teleport call returns, so here id 43 is loaded once the
            // object with id 2 has been sent to id 95.
            Collection.Get(43).Load();
            BlocklyLogger.ExitScope(logger);
            // yield break ends the iterator without any wait, so when started with StartCoroutine
            // the whole body runs in its first step, within one frame.
            yield break;
    }

        private IEnumerator OnObjectUsedHandler121(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("S|wlYKE$OY[JUZ8b~x94");

logger.Log("k~wQ9_r|o/}A{So5QG6q");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(79));
logger.Log("V{XOWpl3%|UOeoDLMzB[");

            // The pair here is target 79, then Load on 27; the structure is the same as the
            // handler above.
            Collection.Get(27).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler122(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("Z2ZH/WkH@p5G`M@zOK(P");

logger.Log("``]_xYByPo6HNi{t{k;=");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(73));
logger.Log("xpx2sK3/c7F0zfLKB5`$");

            Collection.Get(10).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler123(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("GU;!+OwyhcCo!*=XM7_{");

logger.Log("IiUtTal*/Q3.gSHUxwIV");
            // The value is assigned before vklyuchit starts, so anything vklyuchit reads from
            // kakoe_vosproizvesti sees the object with id 37.
            kakoe_vosproizvesti.Value = Collection.Get(37);
logger.Log("O,Xzv65IH5MWzQc]fJV[");

            // yield return on StartCoroutine suspends this handler until vklyuchit finishes, so
            // ExitScope below runs only after that nested coroutine completes.
            yield return StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
    }

        private IEnumerator OnObjectUsedHandler124(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("GA94+jLhPGI~}O10%[Un");

logger.Log("+ueln{VO@]UnC});-@=H");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(235));
logger.Log("a.*HPO@epnNDP~4kIKkX");

            // Handler 129 uses these same ids: teleport to 235, then Load on 234.
            Collection.Get(234).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler125(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("=edW!r#N]*BNYiuGZF+d");

logger.Log(":fQ%Z[73)@+`(vxK]~#C");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(95));
logger.Log("d8x^bP)FyV41:o;tnX-w");

            Collection.Get(43).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler126(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("j%07FtI.qHCBu9k}{)RM");

logger.Log("~I6Ic8HLlGJ0FIDWa@g2");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(83));
logger.Log("36mB~zZEYXJLuQj{z@2l");

            // Target 83 and Load on 31 appear only in this handler within this group.
            Collection.Get(31).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler127(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("#p$r^1SHw52Z,F%e~m3A");

logger.Log("NeTrNZp1BCU2AjBTv9%*");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(73));
logger.Log("78EBwUU#|^/@.|:=re9U");

            Collection.Get(10).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler128(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("j#xl;i1?!CF?e^4`cP%u");

logger.Log("jA9!ay8Evb8m#p}H/8t+");
            // This is the same sequence as handler 123, but it stores the object with id 39 before
            // vklyuchit runs.
            kakoe_vosproizvesti.Value = Collection.Get(39);
logger.Log("AZ8c3BIAz//i?CHxDZLG");

            yield return StartCoroutine(vklyuchit());
            // As in handler 123, the scope stays open while vklyuchit runs, so any logging inside
            // it falls within this scope.
            BlocklyLogger.ExitScope(logger);
    }

        private IEnumerator OnObjectUsedHandler129(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("+0;%u}Qqn33tn5g(B]BE");

logger.Log(":)9|NW`}IwaOawffdNzC");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(235));
logger.Log("z{Pxyot9*wK~]/AP}$:2");

            Collection.Get(234).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler130(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("#dOh$w%bEWFH6n[^esA:");

logger.Log("nCZ,~nzeBLY)1ZtLLWga");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(93));
logger.Log("=uMT~l?4|EF%+,V#CIUr");

            // The teleport goes to id 93 and the Load is on 41, both used by no other handler
            // here.
            Collection.Get(41).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler131(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("!}0rx:**Nv@WpGyYRFd{");

logger.Log("{WVVmnnVbq$En)[ovo5}");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(91));
logger.Log("T.EoWlq!aoamY|?Hh3pO");

            // The object with id 37 is loaded here; handler 123 puts that same id into
            // kakoe_vosproizvesti.Value.
            Collection.Get(37).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }

        private IEnumerator OnObjectUsedHandler132(object hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("uh166wRDtG?,GntlUN[g");

logger.Log("v)?7T@kT%nl^pC!J=oO;");
            /* Телепортировать на объект */
            Collection.Get(2).TeleportToObject(Collection.Get(71));
logger.Log("|SCy,afD9gKgb-a8VWHo");

            // The last handler follows the common pattern with target 71 and Load on 8, closing
            // its scope before yield break.
            Collection.Get(8).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
    }
    }

}
