/*
 * Thirteen object-used handlers, numbered 107 to 119, each wrapping its work in a logger scope
 * that is entered first and exited last. Three of them (107, 114 and 118) store an item from
 * Collection into kakoe_vosproizvesti.Value and then wait on the vklyuchit coroutine. The other
 * ten call TeleportToObject on item 2 with a handler-specific target item, then call Load on
 * another item. None of the handlers reads its hand or sender argument.
 */
using System.Collections;
using UnityEngine;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Runs as a Unity coroutine, and the logger scope stays open across the yield below, so
        /// ExitScope happens only after vklyuchit has finished.
        /// </summary>
        private IEnumerator OnObjectUsedHandler107(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("@BD_0(/pw.c/vSF-|=V,");

            logger.Log("G*HPnIvRy2P_|TQoDG;!");
            // Assigned before vklyuchit is started, so the value is already in place when that
            // coroutine begins running.
            kakoe_vosproizvesti.Value = Collection.Get(29);
            ;




            logger.Log("C,gOD@#IV=|h(9I1a17~");
            // yield return on the StartCoroutine result suspends this handler until the nested
            // coroutine completes, instead of starting it and carrying on at once.
            yield return StartCoroutine(vklyuchit());
            ;


            // Reached only once the nested coroutine has ended, which keeps any logging done
            // inside vklyuchit within this scope.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Same teleport-then-load shape as most handlers here; only the target item (71) and the
        /// loaded item (8) differ.
        /// </summary>
        private IEnumerator OnObjectUsedHandler108(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("0?w;xoJyOA7A#uOi?`3e");

            logger.Log("-4jte^0IWdAXAn@Q;~xl");
            // Item 2 is the object on which TeleportToObject is called in every teleport handler
            // in this file; here item 71 is passed as the target.
            Collection.Get(2).TeleportToObject(Collection.Get(71));
            ;




            logger.Log("]HLY2fJ|,~=!^^fX_l17");
            // Load is called after the teleport call returns, so both steps run in that order
            // within a single step of the coroutine.
            Collection.Get(8).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            // Nothing is awaited here. The yield break only makes the method an iterator so it
            // fits the IEnumerator handler signature, and all of its work runs on the first
            // MoveNext.
            yield break;
        }

        private IEnumerator OnObjectUsedHandler109(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("a6=K[=qb~MlUsV.g/P5f");

            logger.Log("fglUTs2;TU44F3Nv2)rd");
            Collection.Get(2).TeleportToObject(Collection.Get(77));
            ;




            logger.Log("iY0rHb$))^B6^T68!LV]");
            Collection.Get(12).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler110(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("WDa4wJkuJTF3W|W3St=q");

            logger.Log("3@$!W4|F+_R=DX1~!L*@");
            Collection.Get(2).TeleportToObject(Collection.Get(99));
            ;




            logger.Log("-V,RC)Y(-Uh[ULjYI`3C");
            Collection.Get(47).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler111(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("@):seMWQ5~[HEk7LC,5y");

            logger.Log("ph0ciP@hN6H|up6ys=vI");
            Collection.Get(2).TeleportToObject(Collection.Get(85));
            ;




            logger.Log("+)kFBm0Zc@5RNfp9c+:f");
            Collection.Get(33).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler112(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("S3}qikf)a`v!T+/j)#,j");

            logger.Log("L;~{tP8Npp,LXQ?Fl,`S");
            Collection.Get(2).TeleportToObject(Collection.Get(101));
            ;




            logger.Log("b0/t{ui}zNr~LY:hN1-;");
            Collection.Get(49).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler113(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("E#-10(]xGm.u(p9b|^K,");

            logger.Log("gz^Zon(]JdcrSH/w_f*g");
            // The target here, item 227, lies well above the other targets used in this file,
            // which fall between 71 and 101.
            Collection.Get(2).TeleportToObject(Collection.Get(227));
            ;




            logger.Log("dBc0)#RtSJanXb5Yu+[S");
            Collection.Get(53).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler114(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("MvQCP`:IAQ)L5C3Afq?Y");

            logger.Log("9Zhp0|T*uWqL3]B1XtR^");
            // Repeats handler 107 but stores item 31 instead of item 29.
            kakoe_vosproizvesti.Value = Collection.Get(31);
            ;




            logger.Log(".KU[w0goCu/zX-=rtzUt");
            // Waits for vklyuchit before the scope is exited, as in handler 107.
            yield return StartCoroutine(vklyuchit());
            ;


            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator OnObjectUsedHandler115(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Z)`COv=:-YQCNSBR)yem");

            logger.Log("3`C~kRU(CT/x4(5szvSR");
            Collection.Get(2).TeleportToObject(Collection.Get(93));
            ;




            logger.Log("~eIm)!!_~Z$X)De!gqym");
            Collection.Get(41).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler116(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("XE=Hg}BG%.v_5W;+[EL]");

            logger.Log("eHv^djY[w*z4|vS$VL{N");
            Collection.Get(2).TeleportToObject(Collection.Get(79));
            ;




            logger.Log("KLC]:(#UICJc9?G!aQM6");
            Collection.Get(27).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler117(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("A9/V^jffV)cCJ2z}9GFe");

            logger.Log("?PHZa9I{UdyXSOV6KEGb");
            Collection.Get(2).TeleportToObject(Collection.Get(73));
            ;




            logger.Log("8_klQTz[!ZDB*g(23:(;");
            Collection.Get(10).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private IEnumerator OnObjectUsedHandler118(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("g)1#ICa@e!xFKad_sFKP");

            logger.Log("kmX;Nk0o@nh|ur!u=mo5");
            // Stores item 33, the same item that handler 111 passes to Load.
            kakoe_vosproizvesti.Value = Collection.Get(33);
            ;




            logger.Log("-I25h+q6[N7$IN1nXNAH");
            yield return StartCoroutine(vklyuchit());
            ;


            BlocklyLogger.ExitScope(logger);
        }

        private IEnumerator OnObjectUsedHandler119(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("6.=K)wn9[,ML{H+_+Heb");

            logger.Log("4aiLW9|Vhotfm)8vd_3%");
            // Uses the same target (77) and the same loaded item (12) as handler 109, so the two
            // handlers make the same calls and differ only in their logger strings.
            Collection.Get(2).TeleportToObject(Collection.Get(77));
            ;




            logger.Log("UsgwFw!JA712N_xri6K{");
            Collection.Get(12).Load();
            ;


            BlocklyLogger.ExitScope(logger);
            // As in the other teleport handlers, the method ends without ever suspending.
            yield break;
        }
    }
}
