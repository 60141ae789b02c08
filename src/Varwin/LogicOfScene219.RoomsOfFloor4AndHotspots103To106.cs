/*
 * Event handlers run as coroutines on a scene logic class. Each handler opens a BlocklyLogger
 * scope, writes a log entry before each action, and closes the scope once its actions finish.
 * Handlers 92 to 102 activate one collection object, call TeleportToObject on collection object 2
 * with a target, and then wait for the mozhno_ubrat_3_etazh2 coroutine before closing the scope.
 * Handlers 103 to 106 call TeleportToObject on object 2 and then Load on a second object, and they
 * finish in the same step without waiting. Every object is looked up by a numeric literal through
 * Collection.Get at the moment it is used.
 */
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.Public;
using Varwin.WWWTypes;
using Varwin.UI;
using UnityEngine;
using Varwin.Registry;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        // объект 67
        #region Обработчики событий для объекта 67
        #region Обработчик события '$'EPu:P,;e}h-EVy*hY:F'
        private System.Collections.IEnumerator OnObjectUsedHandler92(dynamic hand, Wrapper sender)
        {
            // Because this method is an iterator, none of its body runs until the caller advances
            // the enumerator, for example through StartCoroutine. The scope therefore opens on
            // that first advance, not when the method is called.
            var logger = BlocklyLogger.EnterScope("vyZD10*M?Q-VB={8|0IS");
            // Each Log call comes just before an action, so the last entry written shows which
            // step the handler had reached.
            logger.Log("^182tsWP%}#{Nmne;)js");
            //Конфига Яркость 1 LT13_4 2 [1;2;3].Активировать()
            Collection.Get(688).Activate();
            logger.Log("H?MYvlbN+%Q@/z8H6yHZ");
            //Вызвать функцию Работает набор Переместиться на Переместиться _1
            Collection.Get(2).TeleportToObject(Collection.Get(687));
            logger.Log("jMrg=HQ_MSo_3-j-/)mZ");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            
            // Execution reaches this line only after the nested coroutine finishes. If that
            // coroutine is stopped, execution never gets here and the scope opened at the top
            // stays open.
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '[TsZq/|`*I9[VU^F@WL,'
        /// <summary>
        /// Runs the same three steps as handler 92, with activation id 398 and teleport target 397.
        /// Handler 94 uses exactly these ids, so both events lead to the same result.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler93(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(",N82+=26zB)raFk{}N}=");
            logger.Log("6Vm|OnaP[eg~fD_N=G,z");
            //LT17_1.Активировать()
            Collection.Get(398).Activate();
            logger.Log("f`+MvGl^a1-(Ksi*,:4h");
            //Вызвать функцию Work Набор Переместиться на Переместиться _2
            Collection.Get(2).TeleportToObject(Collection.Get(397));
            logger.Log("8f^u{^aV`2hCrEf~R7)T");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '>O$_+Py(c?Z7vIEFK!8{'
        /// <summary>
        /// This handler activates 398 and teleports to 397, the same as handler 93.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler94(dynamic hand, Wrapper sender)
        {
            // This body differs from handler 93 only in its scope and log strings, so the two
            // events write separate log entries while doing the same work.
            var logger = BlocklyLogger.EnterScope("oQw=][C2.-9knhh^js+;");
            logger.Log("m4xRl@5iR31K!{DGpK4Q");
            //LT17_1.Активировать()
            Collection.Get(398).Activate();
            logger.Log("I)UBh=Uu:IN-)XGBqP5m");
            //Вызвать функцию Work Набор Переместиться на Работает_1
            Collection.Get(2).TeleportToObject(Collection.Get(397));
            logger.Log("sBB^{QU8tBcY]GbUSFo!");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события 'F5_G,7b^G#e5:G!!jc:-X'
        /// <summary>
        /// Activates object 401, moves object 2 to object 400, and then waits on
        /// mozhno_ubrat_3_etazh2.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler95(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("W`I`.l2]e`5=G;b%NEw)");
            logger.Log("v/X(++t09P`z2@dtyC2I");
            //LT17_2.Активировать()
            Collection.Get(401).Activate();
            logger.Log("JQZR`zIF=a`i)Sp!?aof");
            //Вызвать функцию Work Набор Переместиться на Работает_2
            Collection.Get(2).TeleportToObject(Collection.Get(400));
            logger.Log("Gmsgj4(.ii,ey[QVs3K|");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '}(5SM3W{9_~7f-C8E=^Z'
        /// <summary>
        /// Activates 404 and teleports object 2 to 403. The move is issued right after Activate,
        /// with no wait between the two calls, as in every handler of this group.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler96(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("t8AGBuj$Rl.tq7?5P0rV");
            logger.Log("ew^ftP|*8`jfn:ZeR/(V");
            //LT17_3.Активировать()
            Collection.Get(404).Activate();
            logger.Log(";B9aVRP=^!H^woTvSD{z");
            //Вызвать функцию Work Набор Переместиться на Работает_3
            Collection.Get(2).TeleportToObject(Collection.Get(403));
            logger.Log("U5aI}ZVro^:%JaH,V9UN");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события 'D&YECcVc@xTjhg.A:k=P'
        /// <summary>
        /// This handler activates 407 and teleports to 406.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler97(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("^pN7e3ub._T_W4TC$F,i");
            logger.Log("Kx3I1:Iax{Lq?k/R2Qt]");
            //LT17_1.Активировать()
            Collection.Get(407).Activate();
            logger.Log("|%$c6Y6ZVPSEn9IRs)O%");
            //Вызвать функцию Work Набор Переместиться на Работает_4
            Collection.Get(2).TeleportToObject(Collection.Get(406));
            logger.Log(",bVfvB|+PJR()zqp2:!1");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '?T&Eu1NF%WU`5M|c^o2X'
        /// <summary>
        /// Uses ids 169 and 168, far below the 397 to 419 range used by handlers 93 to 97 and 99 to
        /// 102. It still keeps the one-apart rule between the activated object and the target.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler98(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("!w}?)/5ZW[rEY]MiqOwd");
            logger.Log("C,/I+SAB889[q197d1gs");
            //Конфига Яркость 1 LT13_2 2 [1;0;3].Активировать()
            Collection.Get(169).Activate();
            logger.Log("VHJuF0v3ux%71]fzt@D|");
            //Вызвать функцию Work Набор Переместиться на Переместиться _3
            Collection.Get(2).TeleportToObject(Collection.Get(168));
            logger.Log("IMj%OQN-MV]@Q#ekgi^e");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '^J/|$0;0#W:V;9*:90J_'
        /// <summary>
        /// This handler activates 410 and teleports to 409.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler99(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("hcn;bPBQuEiz@jW/gVEj");
            logger.Log("6qi_n5c4c-A@(L@tUaJT");
            //LT17_3.Активировать()
            Collection.Get(410).Activate();
            logger.Log("DY3F%,K1HVa[m#LchVnH");
            //Вызвать функцию Work Набор Переместиться на Работает_5
            Collection.Get(2).TeleportToObject(Collection.Get(409));
            logger.Log("NH34e?Yd4/HB$}{yLqb]");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '0t]1s5Yu-j=iPM#Y(ijf'
        /// <summary>
        /// Activates 413 and moves object 2 to 412. In handlers 95 to 102, leaving out 98, the
        /// targets rise in steps of three: 400, 403, 406, 409, 412, 415, 418.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler100(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope(".sH`pVnSrq]QQ8#?D^SP");
            logger.Log("Y#h@CTG[)_|sqB`Pc_3-");
            //LT17_4.Активировать()
            Collection.Get(413).Activate();
            logger.Log("rg$8v{w-UT_eydMWY|I|");
            //Вызвать функцию Work Набор Переместиться на Работает_6
            Collection.Get(2).TeleportToObject(Collection.Get(412));
            logger.Log("n~6Ni~X}8Ea#Nuy84D(y");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события 'f$,DVGP~aMkY@QyIe1hI'
        /// <summary>
        /// Activates 416 and moves object 2 to 415 before waiting on mozhno_ubrat_3_etazh2.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler101(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("n2J$j:kWn1+^rTZU@;`-");
            logger.Log("F=-Fh;DSS2|VKGtb]dfL");
            //LT17_5.Активировать()
            Collection.Get(416).Activate();
            logger.Log("HUypHkp6W!GJftqS.Dnr");
            //Вызвать функцию Work Набор Переместиться на Работаетсс
            Collection.Get(2).TeleportToObject(Collection.Get(415));
            logger.Log("zd=FQ`])hAq@#/-$;?7D");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события '8CvH9dmF;+oJCEm_U%H-'
        /// <summary>
        /// This handler activates 419 and teleports to 418.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler102(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("c{D~`N5AT1Dj#d*7,-Tt");
            logger.Log("G:2i#Z)YHerc,A_#n|wi");
            //LT17_2.Активировать()
            Collection.Get(419).Activate();
            logger.Log(",(`GCJ`;0Ri#)`n#/594");
            //Вызвать функцию Work Набор Переместиться на Работает_7
            Collection.Get(2).TeleportToObject(Collection.Get(418));
            logger.Log("SyaD]PQ|Q47x7x)(dGzJ");
            //Вызвать функцию 5_Переключить_положение_кушетка.Метод
            yield return StartCoroutine(mozhno_ubrat_3_etazh2());
            BlocklyLogger.ExitScope(logger);
        }
        #endregion
        #region Обработчик события ':2As)-Ho3EO8|(daEc;]'
        /// <summary>
        /// Teleports object 2 to object 73 and then loads object 10. Unlike handlers 92 to 102, it
        /// activates nothing and waits on no coroutine, so the whole body runs in one step when
        /// first advanced.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler103(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("=UjDtf@_#pP%x0gUBN;V");
            logger.Log("%%%6pKAP65Pfsd*z;f[d");
            // Runs before Load, in the same move-then-load order used by handlers 104 to 106.
            Collection.Get(2).TeleportToObject(Collection.Get(73));
            logger.Log("3]XJ~rf4:$WBoMxG^D84");
            //Загрузить Коммутатор 11.2.Коммутатор 11.2 (Weled)
            Collection.Get(10).Load();
            BlocklyLogger.ExitScope(logger);
            // yield break makes this method an iterator, which it needs in order to return
            // IEnumerator with no return statement. The first advance runs the whole body and ends
            // the enumeration without yielding any value.
            yield break;
        }
        #endregion
        #region Обработчик события '.r]ye4*Ux4}#_JrzWW7w'
        /// <summary>
        /// Teleports object 2 to object 97 and then loads object 45, finishing in a single step.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler104(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("Lz%g:_vS/67ELPMwX[YX");
            logger.Log("!qDV*#v3S8~4kU|GPB[s");
            //Вызвать функцию Щелчок по переключателю Набор Переместиться на Щелчок_по_переключателю _1
            Collection.Get(2).TeleportToObject(Collection.Get(97));
            logger.Log("*/OdP^qj~M7hNv(IlAAI");
            //Загрузить Коммутатор.Коммутатор (Weled)
            Collection.Get(45).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        #endregion
        #region Обработчик события '6;!PC/4OW?LWPnl5:b]S'
        /// <summary>
        /// Teleports object 2 to 651 and then loads object 8. The ids in handlers 103 to 106 follow
        /// no shared offset, so each pair has to be read from its own lines.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler105(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("n0?)+?7gye-mzB@DQJu{");
            logger.Log("tB#]:jHg#bXh7c2PCH^i");
            //Вызвать функцию Щелчок по переключателю Набор Переместиться на Щелчок_по_переключателю _3
            Collection.Get(2).TeleportToObject(Collection.Get(651));
            logger.Log("hovflI2Z:ftybPVOBV7$");
            //Загрузить Коммутатор 2.Коммутатор 2 (Weled)
            Collection.Get(8).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        #endregion
        #region Обработчик события ',vF[J4CkIpkliape2cYJ'
        /// <summary>
        /// Teleports object 2 to 99 and then loads object 47, ending in the same step as handlers
        /// 103 to 105.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler106(dynamic hand, Wrapper sender)
        {
            var logger = BlocklyLogger.EnterScope("a?#})szno4C0cTLIF9,p");
            logger.Log("XxA}~yd3h$/zAP?Fw|2p");
            //Вызвать функцию Щелчок по переключателю Набор Переместиться на Щелчок_по_переключателю _6
            Collection.Get(2).TeleportToObject(Collection.Get(99));
            logger.Log("VpJ,vC0GoK09?0p3B6{`");
            //Загрузить Коммутатор 4 КОПИЯ.Коммутатор 4 КОПИЯ (Weled)
            Collection.Get(47).Load();
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
        #endregion
        #endregion
    }
}
