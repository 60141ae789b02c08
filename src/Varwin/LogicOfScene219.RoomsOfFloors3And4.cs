/*
 * Scene-logic coroutines that react to an object being used, each logging through its own Blockly
 * logger scope. Handlers 72, 73, 74, 76 and 78 store one collection object in the shared
 * kakoe_vosproizvesti field and then run vklyuchit. The other handlers activate one collection
 * object, teleport the object under id 2 to another object, and then run mozhno_ubrat_3_etazh, or
 * mozhno_ubrat_3_etazh2 for handlers 89 to 91. Each handler waits on its nested coroutine through
 * yield return, so the field value or the activation is already in place when that coroutine
 * starts, and the logger scope closes only after it ends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Varwin;
using Varwin.ECS;
using Varwin.ECS.Data;
using Varwin.Models.Data;
using Varwin.Public;
using Varwin.WWW;
using Varwin.WWW.NextGenLobby;
using Varwin.Types;
namespace Varwin
{
public partial class LogicOfScene219 : SceneLogic
{
    /// <summary>
    /// Unity runs this coroutine step by step, and the yield return StartCoroutine below suspends
    /// it until vklyuchit completes, so code waiting on this handler sees it finish only after
    /// vklyuchit has.
    /// </summary>
    private System.Collections.IEnumerator OnObjectUsedHandler72(dynamic hand, Wrapper sender)
    {
        // EnterScope returns the logger that every Log call in this method writes to. ExitScope at
        // the end closes the same scope, and it is reached only if the coroutine runs through to
        // that line.
        IBlocklyLogger logger = BlocklyLogger.EnterScope("*+P9Wx$Cc0znnJMxi#L*");
        logger.Log("$lSP68lTj]*jKvh%,B6Y");
        // Sets the shared field to the object for id 273 before vklyuchit starts, so anything
        // vklyuchit reads from kakoe_vosproizvesti at its start sees this object. Handlers 73, 74,
        // 76 and 78 do the same with 276, 279, 282 and 285.
        kakoe_vosproizvesti.Value = Collection.Get(273);
        logger.Log("88h$[9_nK}t_j(x|8Uq,");
        // StartCoroutine runs vklyuchit on this component, and yielding its result keeps this
        // handler paused until vklyuchit is done.
        yield return StartCoroutine(vklyuchit());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler73(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope(")iVtRKMuT%1d32sgfSN1");
        logger.Log("R~/!vV+Q{$@3H`93bc-$");
        // This handler differs from handler 72 only in the id stored into the shared field.
        // Because it overwrites the same field, the last handler to assign before vklyuchit reads
        // it decides which object is used.
        kakoe_vosproizvesti.Value = Collection.Get(276);
        logger.Log("pbFxt`y,S=L5cnZ0ZS;T");
        yield return StartCoroutine(vklyuchit());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler74(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("n1eW!o-!`E;sL(V5m5Vf");
        logger.Log("m?$zlp}mRkO@Gp)etZ$i");
        kakoe_vosproizvesti.Value = Collection.Get(279);
        logger.Log("se-/y13vLmJq`3`{E(8,");
        yield return StartCoroutine(vklyuchit());
        BlocklyLogger.ExitScope(logger);
    }
    
    /// <summary>
    /// This handler starts the second group: it activates an object, teleports the object under id
    /// 2, then waits for mozhno_ubrat_3_etazh. The activated id and the teleport target are
    /// adjacent, here 275 and 274.
    /// </summary>
    private System.Collections.IEnumerator OnObjectUsedHandler75(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("3AlljmEEiDdGdnWL|!*r");
        logger.Log("#H2v[~t^g;:v.b`utm;%");
        // Activate runs first, so object 275 is already active when the teleport happens and when
        // mozhno_ubrat_3_etazh starts.
        Collection.Get(275).Activate();
        logger.Log("e(X^n8xG_[?9p+nN.UCQ");
        // This moves the object under id 2 to object 274. Every handler in this group moves that
        // same id 2 object, and only the target changes.
        Collection.Get(2).TeleportToObject(Collection.Get(274));
        logger.Log("(IE|tvJ5keTZv4DpD.RA");
        // The log scope closes only after mozhno_ubrat_3_etazh has completed.
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler76(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("S[r=.y5oEEk$=4c-H[RM");
        logger.Log("/=dgn%RJf0FO@gxHZj]L");
        kakoe_vosproizvesti.Value = Collection.Get(282);
        logger.Log("[P_7fu_q`I6Z`]){N_%D");
        yield return StartCoroutine(vklyuchit());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler77(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("-80?B_=_EB9.;;0/2zA?");
        logger.Log("DB:EI*-f3+U3;gtb-T{0");
        Collection.Get(278).Activate();
        logger.Log("K[nA/u[X}Y*Rr;6,D3Ad");
        Collection.Get(2).TeleportToObject(Collection.Get(277));
        logger.Log("]Iq;uIqm?R`)hB2}Rd?n");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler78(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("4^I/xAjb~KWDW_M6qg2y");
        logger.Log("xHxl^%73M!_Qk?G-46+W");
        kakoe_vosproizvesti.Value = Collection.Get(285);
        logger.Log("S`dg];w=-ae^#{F9j2!9");
        yield return StartCoroutine(vklyuchit());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler79(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("rh{BF,v$`1P8);gk3ZuO");
        logger.Log("Jo4c$c33Sof_k?LhZV.A");
        // Activating 281 comes before the teleport to 280, the same order as in every other
        // handler of this group.
        Collection.Get(281).Activate();
        logger.Log("_G_=LQfB`L/!oR(!)(Tf");
        Collection.Get(2).TeleportToObject(Collection.Get(280));
        logger.Log(":#;?_2dspmHyR%NkfD3p");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler80(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("/xc.w*m=/wiX3a8iJAjF");
        logger.Log("}?9+sHqH1v4_9dohK!XD");
        Collection.Get(284).Activate();
        logger.Log("PZv0BdsSl/a?*NM`V9-k");
        Collection.Get(2).TeleportToObject(Collection.Get(283));
        logger.Log("u5XT{g]mrQv2IQSakrB)");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler81(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("$-xDlnv!v4?#z]|B~8R~");
        logger.Log("VJsJ,~Tv?n%?}$W#uZ.q");
        Collection.Get(287).Activate();
        logger.Log("/:D.([*oSYf,UT-!$4pM");
        Collection.Get(2).TeleportToObject(Collection.Get(286));
        logger.Log("!%YUe0aH)j.qk-/7;!}e");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler82(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("%l;mu?E+H/wv@[Rfy~Te");
        logger.Log("0=~heg1yzL-1^}QMdK3K");
        Collection.Get(290).Activate();
        logger.Log("5yy#Y=R#.R#Z3hejzKHY");
        Collection.Get(2).TeleportToObject(Collection.Get(289));
        logger.Log("S0t}z2)-,0;qMu$c-5)0");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    /// <summary>
    /// This handler activates 296 and teleports to 295. No handler here uses ids 292 to 294 or 288.
    /// </summary>
    private System.Collections.IEnumerator OnObjectUsedHandler83(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("N#]wHIQp%A1kYULfdqmS");
        logger.Log("pBw|t%;SuAn+kM6!SL*1");
        Collection.Get(296).Activate();
        logger.Log("9*Q@R@g|2G0CAAh.5@u`");
        Collection.Get(2).TeleportToObject(Collection.Get(295));
        logger.Log("s3S#Ve87oNW?8?mqV-zF");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler84(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("}E?nI;8toHh@~L,cS`hh");
        logger.Log("P9G{_cpw4oW4B_?MoK3J");
        Collection.Get(299).Activate();
        logger.Log("l9o[h9F}~0v_6PX;f3BA");
        Collection.Get(2).TeleportToObject(Collection.Get(298));
        logger.Log("is}x4RxtT+~5r(|SS6Q`");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler85(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope(":X_A0EV|)]OD(s$w7~UV");
        logger.Log(";1._9Coe^jK:kgj-1i_L");
        Collection.Get(302).Activate();
        logger.Log("]zMeq@0h^93UPA{4~FcP");
        Collection.Get(2).TeleportToObject(Collection.Get(301));
        logger.Log("=|03)naJ^{*0Ae%PM,q,");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler86(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("G!i%mvGa@gaY`PbYO~rx");
        logger.Log("A(_-NROu6h.4@3q2,IWr");
        Collection.Get(306).Activate();
        logger.Log("9GVmbP3$EWs;Y6FqFF-?");
        Collection.Get(2).TeleportToObject(Collection.Get(305));
        logger.Log("mO3.2i[?D~rH[iG)@|6a");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler87(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("KjVj?sdaOfW3y@mZGsOs");
        logger.Log("S=h,?Ry`GUjP74DHXYdW");
        // Handlers 87 and 88 use their ids in the opposite order to their numbering. Handler 87
        // uses 312 and 311, while handler 88 uses 309 and 308.
        Collection.Get(312).Activate();
        logger.Log("S:gTh:uiHE0j+]~xyJ^H");
        Collection.Get(2).TeleportToObject(Collection.Get(311));
        logger.Log("QMA@WvVvnS])H4Y~9v{l");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler88(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("BC5gx+!AO=G{M*Y*4@Am");
        logger.Log("=E_8TUyI~@q0Y/hW:CI(");
        Collection.Get(309).Activate();
        logger.Log("dS|mo(1zvrj4Z]smPJ_8");
        Collection.Get(2).TeleportToObject(Collection.Get(308));
        logger.Log("WZh~S[yar7iI3d}2wAN-");
        yield return StartCoroutine(mozhno_ubrat_3_etazh());
        BlocklyLogger.ExitScope(logger);
    }
    
    /// <summary>
    /// Here the activated id, 391, is one below the teleport target, 392. This is the reverse of
    /// the other handlers, where handler 75, for example, activates 275 and teleports to 274.
    /// </summary>
    private System.Collections.IEnumerator OnObjectUsedHandler89(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("pP6EXe=0`ZIE/qzj,cPF");
        logger.Log("wik3bAocJweQC0TQ7Ttm");
        Collection.Get(391).Activate();
        logger.Log("q@MkC3KJD:$p_8!e#57n");
        Collection.Get(2).TeleportToObject(Collection.Get(392));
        logger.Log("r^E[kdRyb}TE2V)Z;XXg");
        // This handler continues with mozhno_ubrat_3_etazh2 rather than mozhno_ubrat_3_etazh, as
        // handlers 90 and 91 also do.
        yield return StartCoroutine(mozhno_ubrat_3_etazh2());
        BlocklyLogger.ExitScope(logger);
    }
    
    /// <summary>
    /// This handler uses ids 684 and 683, far outside the 391 to 395 range of its neighbours. It
    /// still follows the same order of activate, teleport, then wait.
    /// </summary>
    private System.Collections.IEnumerator OnObjectUsedHandler90(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("cM}s{kBRj$kD,~ug:MUH");
        logger.Log("B=rF(`^N}Lj]t}DL+?YN");
        Collection.Get(684).Activate();
        logger.Log("7~#J_6ZV^IKhaQYHSU7G");
        Collection.Get(2).TeleportToObject(Collection.Get(683));
        logger.Log("(]2|6*M3|M.+!Xsa0s5{");
        yield return StartCoroutine(mozhno_ubrat_3_etazh2());
        BlocklyLogger.ExitScope(logger);
    }
    
    private System.Collections.IEnumerator OnObjectUsedHandler91(dynamic hand, Wrapper sender)
    {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("Y!`N/s(sI5a;/,SEDQ)X");
        logger.Log("#R`FWAggcC_s*K7fhFv.");
        Collection.Get(395).Activate();
        logger.Log(";,vQ_bC;$O[yrWE]-A09");
        // The target 394 lies between 392, the teleport target of handler 89, and 395, the object
        // activated just above.
        Collection.Get(2).TeleportToObject(Collection.Get(394));
        logger.Log("n!XS[RsQ@`.KR,:ThMPC");
        yield return StartCoroutine(mozhno_ubrat_3_etazh2());
        // This closes the scope opened at the top of this handler, and only once
        // mozhno_ubrat_3_etazh2 has handed control back.
        BlocklyLogger.ExitScope(logger);
    }
}
}
