/*
 * Eleven iterator handlers, numbered 144 through 154, each move the object at Collection index 2
 * to a handler-specific target object, then call Load on a second indexed object, logging each
 * step inside a BlocklyLogger scope. The handlers keep no fields and only read objects through
 * Collection.Get. Every handler enters a scope, logs, teleports, logs, loads, exits the scope and
 * finishes without yielding a value. Several handlers repeat the same target and load pair, as
 * noted at each one.
 */
namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Because the body ends in yield break, calling the method only builds an enumerator. The
        /// steps run on the first MoveNext, and the enumerator then reports no elements. Here
        /// object 2 goes to object 95 and object 43 is loaded, the only pair whose indices are not
        /// close together.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler144(object hand, Wrapper sender)
        {
            // The scope is opened first so both Log calls below fall inside it, and ExitScope
            // closes it only after both actions are issued.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("WCc?`[_`sW0+lo72doaM");
            logger.Log("H~]d}2uktYY`V$Uk44fA");
            // The teleport is issued before the Load call, so in every handler the move comes
            // first.
            Collection.Get(2).TeleportToObject(Collection.Get(95));
            logger.Log("^5ot~ec(uFiURP6mAYfr");
            Collection.Get(43).Load();
            BlocklyLogger.ExitScope(logger);
            // Ends the iterator with no yielded value, so the first MoveNext returns false and the
            // handler completes in a single step.
            yield break;
        }

        /// <summary>
        /// Teleports to 195 and loads 194. Handlers 148, 151 and 153 do exactly the same.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler145(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("upCSYa`kQEZ*8sVyL?yV");
            logger.Log("-B*,Q$=r9VAS8uaP{kP?");
            Collection.Get(2).TeleportToObject(Collection.Get(195));
            logger.Log("lIsse;-5ruT7t1;c))_k");
            Collection.Get(194).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Teleports to 168 and loads 167, the index just below the target.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler146(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("w%4_UL1wX@/=T7z6Gd7+");
            logger.Log("!=57~:7zxi$0GR(CnYDJ");
            Collection.Get(2).TeleportToObject(Collection.Get(168));
            logger.Log("@#8aDKq)PM;+Ef|w0@1(");
            Collection.Get(167).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Teleports to 180 and loads 179, the same pair as handler 149.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler147(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("@#7m:Nlw/po.hllhcRfC");
            logger.Log("]*;,:Y%HvZV1pTMU3lN9");
            Collection.Get(2).TeleportToObject(Collection.Get(180));
            logger.Log("#7R3HTEaMQ(2FvoUq]`6");
            Collection.Get(179).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Identical in effect to handler 145; only the log strings differ.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler148(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("7kUQ;$igL^9XH9wyVjhb");
            logger.Log(")ZYd3+hoQThXJ-$R%k#h");
            Collection.Get(2).TeleportToObject(Collection.Get(195));
            logger.Log("4O2uv%RK@3,}di-E~a@*");
            Collection.Get(194).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler149(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("vCT3LT{kQ%w,yXo^V2X}");
            logger.Log("Kde!n;h)vcSs)Xxj%QG}");
            Collection.Get(2).TeleportToObject(Collection.Get(180));
            logger.Log("A}Al}v9zW|x?)38u{A{:");
            Collection.Get(179).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Teleports to 171 and loads 170.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler150(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Q4TIdVWd~lM[B{T^-xz/");
            logger.Log("8Fj%#AVe$3pBB`HiaEKW");
            Collection.Get(2).TeleportToObject(Collection.Get(171));
            logger.Log("e5s+]HdiMP4KsvEp#5vp");
            Collection.Get(170).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler151(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Y%W%8a;l/GGrLttVsw6i");
            logger.Log("36Qa/?JZDXQyyCJ?GWyv");
            Collection.Get(2).TeleportToObject(Collection.Get(195));
            logger.Log("OHceJrKiY00D_D+tx7N;");
            Collection.Get(194).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Teleports to 163 and loads 161, the same pair as handler 154. Unlike most pairs, the
        /// loaded index is two below the target rather than one.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler152(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Hf_}?Hk4ICH1N76JAGyM");
            logger.Log("mRO-J$vK/AM7cxxDsXxg");
            Collection.Get(2).TeleportToObject(Collection.Get(163));
            logger.Log("/t[GgVoK%?dbxb?)nZo^");
            Collection.Get(161).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler153(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Ryw`)%*gEECVS@*UN^f;");
            logger.Log(",*T!IT^D$-n{@0!Y2[?W");
            Collection.Get(2).TeleportToObject(Collection.Get(195));
            logger.Log("k^G+tJDX/vsz8t^(1[Xe");
            Collection.Get(194).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Same target and loaded object as handler 152.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler154(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("kC[6;+D#^MtjS,q+JM1:");
            logger.Log(")SXD}bFMxxQmO6%[Ls)D");
            Collection.Get(2).TeleportToObject(Collection.Get(163));
            logger.Log("fBZ)sHVPob%@oKXLvsr/");
            Collection.Get(161).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
    }
}
