/*
 * Scene logic handlers, each a Unity coroutine that opens its own BlocklyLogger scope, logs before
 * every step and changes scene objects fetched by number from Collection. Apart from handler 15,
 * each follows one of two shapes. The first activates an object, teleports object 2 to an object
 * and waits for mozhno_ubrat_1_etazh. The second stores an object in kakoe_vosproizvesti and waits
 * for vklyuchit. Because every nested coroutine is yielded through StartCoroutine, it runs to its
 * end before the handler closes its logger scope.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.PUBLIC;
using Varwin.Data;
using Varwin.WWW;
using Varwin.ObjectAddon;
namespace Varwin
{
    ///<summary>
    /// LogicClass
    ///</summary>
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Runs strictly in order: mozhno is set to false before objects 630, 631 and 628 are
        /// deactivated. Each logger.Log call comes before its action, so the last logged entry
        /// shows how far the sequence got.
        /// </summary>
        private IEnumerator OnObjectUsedHandler15(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("B}YjEW]=H?Y8GjCc9-=/");
            logger.Log("qbC6yZfrjr)YYIcc{iWp");
            mozhno.Value = false;
            logger.Log("~2#M}S=3=ZpP!V`I8cLe");
            Collection.Get(630).Deactivate();
            logger.Log("*xVwDWKV#-tBxenLZOtN");
            Collection.Get(631).Deactivate();
            logger.Log("5$WtgSa-$g(iJsh+#OEu");
            Collection.Get(628).Deactivate();
            logger.Log("gt?ro*JbqCHRa2OG}5T?");
            // Yielding on StartCoroutine makes the handler wait for each scale step. Object 629
            // first scales to 0.3 on every axis with a duration argument of 0.1f, then the next
            // step takes it to 0.07907723, so it grows and then shrinks before it is hidden.
            yield return StartCoroutine(Collection.Get(629).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("PKc[/pUoRiFRWWbwvim(");
            yield return StartCoroutine(Collection.Get(629).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("Vd[+]ex/6bo_uV1B[CPP");
            // Deactivation comes only after both scale coroutines have completed, so the whole
            // pulse plays before object 629 disappears.
            Collection.Get(629).Deactivate();
            logger.Log("a`{I$NxJk#AXMy_q0+,y");
            Collection.Get(614).Activate();
            logger.Log("Rkx[rN+#fg_6I603W#4b");
            // The panel text of object 634 is set to a fixed Russian sentence before objects 636,
            // 638 and 633 are activated, so the text is already in place when they appear.
            Collection.Get(634).PanelText = ("В процессе игры в каждом кабинете ты можешь повторить этот алгоритм");
            logger.Log("y_5LwK0,u_*8x=;F6_%?");
            Collection.Get(636).Activate();
            logger.Log("]8{S|KuNC7R7*.VeRL;/");
            Collection.Get(638).Activate();
            logger.Log("L%L^a)7]0=rO@z^k}yc|");
            Collection.Get(633).Activate();
            // Closes the scope opened at the top, and is reached only after both yielded scale
            // coroutines have finished.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 651 and teleports object 2 onto that same object. Handlers 18, 19, 21,
        /// 23, 25, 26, 28, 29 and 31 instead activate one object and teleport to a different one.
        /// </summary>
        private IEnumerator OnObjectUsedHandler16(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("o=c??FQ;BFtj7XM`2=t3");
            logger.Log("3I)r}ew,)|Hyip.l(f8w");
            Collection.Get(651).Activate();
            logger.Log("C]2*F#6^!UOX/{qrsgFL");
            // Teleport runs after Activate, so object 651 is already active when object 2 is moved
            // to it.
            Collection.Get(2).TeleportToObject(Collection.Get(651));
            logger.Log("B*TjgW@35lJ#QImhJ}HW");
            // mozhno_ubrat_1_etazh starts only after the teleport, and the handler waits for it to
            // finish before exiting its logger scope.
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Object 29 is assigned to kakoe_vosproizvesti first, so the value is already set when
        /// vklyuchit starts. Handlers 20, 22, 24, 27 and 30 repeat this with objects 31, 33, 35, 37
        /// and 39.
        /// </summary>
        private IEnumerator OnObjectUsedHandler17(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("#XDdxBJV8c[8,mBC`B=o");
            logger.Log("#yiyUVvt;qzCp}/xb7;V");
            kakoe_vosproizvesti.Value = (Collection.Get(29));
            logger.Log("}CbK_zC`TvGU#.4Nawi?");
            // The handler waits here until vklyuchit has run to completion, then closes its scope.
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Same shape as handler 16, except that object 70 is activated and object 2 is sent to
        /// object 71.
        /// </summary>
        private IEnumerator OnObjectUsedHandler18(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("A)tcSW|7/k`,PPaU2(^y");
            logger.Log("i/NXO{+[]O8YU6OB@:;F");
            Collection.Get(70).Activate();
            logger.Log("1|@NGNJhy!Y!/h1R/eV^");
            Collection.Get(2).TeleportToObject(Collection.Get(71));
            logger.Log("*Oi}RZ[G,/I:A3OlAPge");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 228, then moves object 2 to object 227 before waiting on
        /// mozhno_ubrat_1_etazh.
        /// </summary>
        private IEnumerator OnObjectUsedHandler19(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("3C},+s5.6W[P!?PbNpMk");
            logger.Log("~$tyNQr*z5uF3%/Ya2f(");
            Collection.Get(228).Activate();
            logger.Log("/jb@pZA],!|XHHae-Qic");
            Collection.Get(2).TeleportToObject(Collection.Get(227));
            logger.Log("d#iWyRjt`;w+OK8.l)K@");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Stores object 31 in kakoe_vosproizvesti and then waits on vklyuchit, in the same order
        /// as handler 17.
        /// </summary>
        private IEnumerator OnObjectUsedHandler20(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("e^Nda#ioLHa2KN690.cO");
            logger.Log("5%YUr23!n]{=-YlUY,xG");
            kakoe_vosproizvesti.Value = (Collection.Get(31));
            logger.Log("Cp49w1AX?b0+iyEjRE3i");
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 105 and teleports object 2 to object 77. The activation comes before
        /// the teleport, as in every handler of this shape.
        /// </summary>
        private IEnumerator OnObjectUsedHandler21(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("6*Q)~_$a_{$CiF%,=`ED");
            logger.Log("xfeH,d=vPrb^X5~eU}zo");
            Collection.Get(105).Activate();
            logger.Log("murV_hm*}#`6KaWJ)?9n");
            Collection.Get(2).TeleportToObject(Collection.Get(77));
            logger.Log("@8]e`stF^a%D~Hvo0lYb");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Selects object 33 through kakoe_vosproizvesti before vklyuchit runs.
        /// </summary>
        private IEnumerator OnObjectUsedHandler22(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("kBMX=itKw$%F:d/5+.Hi");
            logger.Log("~@2s$Rj]?a6*Gpe_G7dN");
            kakoe_vosproizvesti.Value = (Collection.Get(33));
            logger.Log("m6Q}zi|*a5nyEg[%;^+.");
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 127, moves object 2 to object 99, then waits on mozhno_ubrat_1_etazh.
        /// </summary>
        private IEnumerator OnObjectUsedHandler23(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("fBqL[1=cAm;iL2u6Zjig");
            logger.Log("Qf?VT/a~3cxm$=@USzlY");
            Collection.Get(127).Activate();
            logger.Log("^,gBGir1sH{U3G=`6GEI");
            Collection.Get(2).TeleportToObject(Collection.Get(99));
            logger.Log(".(ZFWpjI!}RsFc[^`E@~");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Selects object 35 through kakoe_vosproizvesti before vklyuchit runs.
        /// </summary>
        private IEnumerator OnObjectUsedHandler24(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("hAQ$IHJqs[(Y2CI{%Y;I");
            logger.Log("uLrL(@dvcu:,L]2Ev/qC");
            kakoe_vosproizvesti.Value = (Collection.Get(35));
            logger.Log("xNlZW%A3Ii?cFy^K]BD6");
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 121 and teleports object 2 to object 93 before the shared coroutine.
        /// </summary>
        private IEnumerator OnObjectUsedHandler25(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("HYJdTtT93q-K%G7g-s6R");
            logger.Log("Y1{Pt6t[|Y-+3eYi]p-k");
            Collection.Get(121).Activate();
            logger.Log("MIO2IEZT71#r2U1=*Y|Y");
            Collection.Get(2).TeleportToObject(Collection.Get(93));
            logger.Log("^!gfr9bb+I]7z7fzZQbm");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 75, moves object 2 to object 73, then waits on mozhno_ubrat_1_etazh.
        /// </summary>
        private IEnumerator OnObjectUsedHandler26(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Ck[(UYIv^@eq!p1xTMzo");
            logger.Log("gocSmju[wO`0WFYOOx8*");
            Collection.Get(75).Activate();
            logger.Log("*mdX?HpMSl=spY9|+h=c");
            Collection.Get(2).TeleportToObject(Collection.Get(73));
            logger.Log("tZW_%6cC`6S`98A]bm,?");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Selects object 37 through kakoe_vosproizvesti before vklyuchit runs.
        /// </summary>
        private IEnumerator OnObjectUsedHandler27(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("#`f|y{_?(Qi{jo?+TJlX");
            logger.Log("[k~ejOh{%4{A6c!T-@7Y");
            kakoe_vosproizvesti.Value = (Collection.Get(37));
            logger.Log("O%;W-$FagxiEc[i40;#{");
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 123 and teleports object 2 to object 95 before the shared coroutine.
        /// </summary>
        private IEnumerator OnObjectUsedHandler28(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("pVCJOU|Z6;?-Il(k+HY#");
            logger.Log("z`WA[SBWGnic1.(p5hD#");
            Collection.Get(123).Activate();
            logger.Log("%$N`_}3/l[697cDzM(uw");
            Collection.Get(2).TeleportToObject(Collection.Get(95));
            logger.Log("1vvTeJzd9T)3AP^vc`pR");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 107 and moves object 2 to object 79 before waiting on
        /// mozhno_ubrat_1_etazh.
        /// </summary>
        private IEnumerator OnObjectUsedHandler29(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("B{AL%#*WXNmS9#s[,;Sf");
            logger.Log("~nkJh7%/Co#at7r)km;5");
            Collection.Get(107).Activate();
            logger.Log("x;6~?hn5_FI1fj3o)FGY");
            Collection.Get(2).TeleportToObject(Collection.Get(79));
            logger.Log("1(A,:O_BETw8oZ.D%8{q");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Selects object 39 through kakoe_vosproizvesti, the last of the handlers that call
        /// vklyuchit.
        /// </summary>
        private IEnumerator OnObjectUsedHandler30(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("8_%;wEb(`wF{#xJ]*coJ");
            logger.Log("Ly00O?es=(fMXcrz,()n");
            kakoe_vosproizvesti.Value = (Collection.Get(39));
            logger.Log("Kvf5M/S]Pi8=fWhqdlAV");
            yield return   StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 125 and teleports object 2 to object 97. As in the other teleport
        /// handlers, ExitScope runs only after mozhno_ubrat_1_etazh has finished.
        /// </summary>
        private IEnumerator OnObjectUsedHandler31(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("[wY1wQxNmO+-B.%H%+{|");
            logger.Log("x5F2rK97R6N=L-a982uq");
            Collection.Get(125).Activate();
            logger.Log("w?}a:5Y3qd^xZu(HCEHy");
            Collection.Get(2).TeleportToObject(Collection.Get(97));
            logger.Log("0`JYt;,,4EZC[p{abqi3");
            yield return StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }
    }
}
