/*
 * Holds the use-event coroutines for one part of this scene's logic. Each one runs a fixed
 * sequence of scene actions and records its steps in a BlocklyLogger scope. Most activate one
 * object from Collection, teleport the object returned by Collection.Get(2) to a second object,
 * and then wait on mozhno_ubrat_1_etazh or mozhno_ubrat_2_etazh. Three store an object in the
 * shared kakoe_vosproizvesti.Value before starting vklyuchit. One waits a frame and then loads
 * another scene.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using Varwin;
using Varwin.Models.Data;
using Varwin.Public;
using Varwin.PlatformAdapter;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.WWW;
using Varwin.UI;
using Varwin.VRInput;
using Varwin.UI.Keyboard;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Activates object 109 and teleports the object from Collection.Get(2) to object 81. It
        /// then waits for mozhno_ubrat_1_etazh to finish. Handlers 33 to 42 repeat these steps,
        /// each with its own pair of objects.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler32(object hand, Wrapper sender)
        {
            // Opens a logging scope. Its handle must be passed back to ExitScope at the end, and
            // the Log calls in between are recorded under this scope.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("8MIP~Cv(Qk:Oo*z`x,{9");
            logger.Log("|)Z1XK}8,!C1YY-)+r`1");
            // Activation comes before the teleport, so object 109 is already activated when the
            // move happens.
            Collection.Get(109).Activate();
            logger.Log("Aj~M#ve_dmRQt/cW2pv$");
            // Both objects are looked up through Collection.Get on every run; nothing is cached
            // between uses.
            Collection.Get(2).TeleportToObject(Collection.Get(81));
            logger.Log("(Nnu]rS`0m`5Z:biF9Vd");
            // Wrapping StartCoroutine in yield return makes this handler wait until
            // mozhno_ubrat_1_etazh has run to its end. Without the yield, the coroutine would
            // start and the scope would close straight away.
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            // Closes the scope opened at entry. It is reached only after the nested coroutine
            // completes.
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Same sequence as handler 32, with object 187 activated and object 186 as the teleport
        /// destination.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler33(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("i}sLpv40Z/eH.k3fDFPH");
            logger.Log("C7i6USDdz^~LUl`[AW4k");
            Collection.Get(187).Activate();
            logger.Log("E?7.i{3,A1?rXoB)Z:]Y");
            Collection.Get(2).TeleportToObject(Collection.Get(186));
            logger.Log("2@+``*lKI;zWmT}o4E_1");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 111, then teleports to object 83 before waiting on
        /// mozhno_ubrat_1_etazh.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler34(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("a,hXG{mD,V*H,laE{%8R");
            logger.Log("2zrAmWiJ+++EHE9^qIW2");
            Collection.Get(111).Activate();
            logger.Log("?ZPp}M~!7NF,!5Bf]Ch?");
            Collection.Get(2).TeleportToObject(Collection.Get(83));
            logger.Log("o9U(24.wjTCYnKVZpLO,");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 113, then teleports to object 85.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler35(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(",s^Fc1n*BF8GGEPE.r.[");
            logger.Log("?+k{[8.;994gnt-rKlhW");
            Collection.Get(113).Activate();
            logger.Log("m7:*Pc+6[F~L~3h-Xp6s");
            Collection.Get(2).TeleportToObject(Collection.Get(85));
            logger.Log("N]Gxwcr0LDc:#XWmmNwb");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 115, then teleports to object 87.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler36(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("*~VTWiT6TxcDm=Kt|]oK");
            logger.Log("6IOfJNNZ$h|?Gc5?v=$/");
            Collection.Get(115).Activate();
            logger.Log("}q4,sLWqq~~^-c;[0R]+");
            Collection.Get(2).TeleportToObject(Collection.Get(87));
            logger.Log("/#`Q2])ESVBk7VKRQNF{");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 119, then teleports to object 91. Handler 38 takes the neighbouring
        /// pair 117 and 89, so numbering runs out of order here.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler37(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("{4QoWQ+!0dam%P/+SR~K");
            logger.Log("#,($b=y5/*J8ojAPJMM:");
            Collection.Get(119).Activate();
            logger.Log("RMq*HnSUhIpGh,E*HYaC");
            Collection.Get(2).TeleportToObject(Collection.Get(91));
            logger.Log("i`f,ql9$1X5L+g-x:8%!");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 117, then teleports to object 89.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler38(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("yoQn`V@KT2AyHc,LpVpj");
            logger.Log("AG/nq+zA4^-Fi;Annx|o");
            Collection.Get(117).Activate();
            logger.Log("K%)zwWll(55@6s#(fdyO");
            Collection.Get(2).TeleportToObject(Collection.Get(89));
            logger.Log(",?ycrMU[mtVxhU(2FNe$");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 131, then teleports to object 103.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler39(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("MNwPWa4X9-X*|@..qlT*");
            logger.Log("(QS9$Gm0#46+rm{AO^Xw");
            Collection.Get(131).Activate();
            logger.Log("T)au-*%:l}7!^DoQ0xW.");
            Collection.Get(2).TeleportToObject(Collection.Get(103));
            logger.Log("mH)^X2@pXbkQWpc^07et");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 129, then teleports to object 101.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler40(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(".(-q]+9v.P=s49.:VP#i");
            logger.Log("-y/.%saU?qhpewNBx[YY");
            Collection.Get(129).Activate();
            logger.Log("4a=4%f[%{t+{?aMR~]BA");
            Collection.Get(2).TeleportToObject(Collection.Get(101));
            logger.Log("P@#1gcP$L]s.=u!X]KC(");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 232, then teleports to object 231. It still waits on the same
        /// mozhno_ubrat_1_etazh coroutine.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler41(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("sm[Y!HbCpZT@^Jf)=|!=");
            logger.Log("Br]cX3:bzu*|jT70jv3h");
            Collection.Get(232).Activate();
            logger.Log("Jgo]rg`=1Sl!sh+yOP+q");
            Collection.Get(2).TeleportToObject(Collection.Get(231));
            logger.Log("TVOmXT-dC=`{,k/)wTN(");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 236, then teleports to object 235. This is the last handler that waits
        /// on mozhno_ubrat_1_etazh.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler42(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("L*Xk,8=@s[::@xQh)6EJ");
            logger.Log(".SE5g$i]COe)..|somTi");
            Collection.Get(236).Activate();
            logger.Log("^7N^ogocPA0V%tnT)vCI");
            Collection.Get(2).TeleportToObject(Collection.Get(235));
            logger.Log("V##$5Y;_]cWh-*{s@M*{");
            yield return base.StartCoroutine(mozhno_ubrat_1_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Uses no Collection objects. It only waits a frame and then loads the scene given by the
        /// identifier string.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler43(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(":@W-Pa4(xrtR|LljK#v{");
            logger.Log("KQxO+(C_2].-I.$*;FJ/");
            // Yielding null suspends the handler for one frame, so Scene.Load runs on the next
            // frame rather than inside the use event itself.
            yield return null;
            // Nothing but ExitScope follows the load in this handler.
            Scene.Load("3e764499-8b87-400f-914b-5587bd764c20");
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Sets object 197 as kakoe_vosproizvesti.Value and then waits for vklyuchit. Handlers 47
        /// and 50 do the same with objects 203 and 206.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler44(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Wf%cRWxEYS|mIe~lXlpd");
            logger.Log("oPi4M];]|Y7z)SA004V8");
            // The shared field is written before vklyuchit is started, so the value is already in
            // place when that coroutine begins.
            kakoe_vosproizvesti.Value = Collection.Get(197);
            logger.Log("wkc7?B/}fPN0POl0:nWK");
            // The handler waits for vklyuchit to finish before closing its logging scope.
            yield return base.StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Follows the activate-then-teleport pattern but waits on mozhno_ubrat_2_etazh. It
        /// activates object 175 and teleports the Collection.Get(2) object to object 174.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler45(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("9~gj}2RGC]=J*C~O3S]I");
            logger.Log("ZO_},@azda=1_|B:V)O=");
            Collection.Get(175).Activate();
            logger.Log("j:t,101s=_oI5Xhc]-lf");
            Collection.Get(2).TeleportToObject(Collection.Get(174));
            logger.Log("n5SEnN^Pz!r8?/9-)Ir~");
            // Waits on the second shared coroutine, mozhno_ubrat_2_etazh, instead of the one used
            // by handlers 32 to 42.
            yield return base.StartCoroutine(mozhno_ubrat_2_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 675 and teleports to object 674, then waits on mozhno_ubrat_2_etazh.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler46(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("aw_e-w#JEMh=jP+trLw4");
            logger.Log("*W/5KtuwGP]/s!|7{kyH");
            Collection.Get(675).Activate();
            logger.Log("{jltmC@9MR,*#oFtXCL?");
            Collection.Get(2).TeleportToObject(Collection.Get(674));
            logger.Log("exqDk%6nZO6ISSFF,|!F");
            yield return base.StartCoroutine(mozhno_ubrat_2_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Stores object 203 in kakoe_vosproizvesti.Value and then runs vklyuchit, as handler 44
        /// does.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler47(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(":l#dgUn%PH=lki41K(f?");
            logger.Log("/k}96v14Ws9_2|-u3g).");
            kakoe_vosproizvesti.Value = Collection.Get(203);
            logger.Log("mw0wJn83SS-8.Q@GOMx~");
            yield return base.StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 166 and teleports to object 165, then waits on mozhno_ubrat_2_etazh.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler48(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope(";pQ3~93ze$-}xc[+)HF0");
            logger.Log("H=6Zr?+OWo}mz:!`)k]a");
            Collection.Get(166).Activate();
            logger.Log("%E*@Jy2:WIxo]U{zsM{U");
            Collection.Get(2).TeleportToObject(Collection.Get(165));
            logger.Log("F,~DXPEcO:~_JiZkUNyk");
            yield return base.StartCoroutine(mozhno_ubrat_2_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Activates object 671 and teleports to object 670, then waits on mozhno_ubrat_2_etazh.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler49(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("P[A8?o0lv(-*TqUlX@$t");
            logger.Log("7-$#/7G:J=Srtmf}k~PT");
            Collection.Get(671).Activate();
            logger.Log("RD:TV*aa4ll)pg@]isSj");
            Collection.Get(2).TeleportToObject(Collection.Get(670));
            logger.Log("WbUX^:acl_Vo1OdpETJ*");
            yield return base.StartCoroutine(mozhno_ubrat_2_etazh());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Stores object 206 in kakoe_vosproizvesti.Value, then waits for vklyuchit. The value is
        /// assigned before the coroutine starts, as in handlers 44 and 47.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler50(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("$!X}`TJ6e#B`3XV1O-T?");
            logger.Log("ICbmCwBMN9*wJ./OMvt|");
            kakoe_vosproizvesti.Value = Collection.Get(206);
            logger.Log("B]$u?GXC=yj_u$,w=25V");
            yield return base.StartCoroutine(vklyuchit());
            BlocklyLogger.ExitScope(logger);
        }
    }
}
