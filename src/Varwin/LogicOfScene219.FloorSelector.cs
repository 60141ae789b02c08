/*
 * When the handler runs for any sender other than object 555, it forces object 2 out of both
 * hands, sets mozhno to false and stores the sender's X and Z in kuda_kh and kuda_z. It then spins
 * and shrinks the sender, deactivates it and activates objects 13, 15, 17 and 19. Every model of
 * one wrapper type is moved to the stored X and Z, and the four activated objects start moving and
 * scaling together. The sound of object 646 plays whichever way the branch goes, and the logger
 * scope stays open for the whole run.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using Varwin.Core.API;
using UnityEngine;
using static Varwin.PUBLIC.SceneLogicFuncs;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.WWW;
using Varwin;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("Wbeb5.{/wqcH!Q$O8!^M");
            logger.Log("Ao#YgVbN@G(~)_U-n@dg");
            // The branch turns on comparing the sender with object 555; when it is skipped, only
            // the closing sound plays.
            if (VCompare.NotEmpty(VCompare.NotEquals(sender, Collection.Get(555))))
            {
                logger.Log("GrL8Z~oy)wmbZU$M4n4h");
                // The yield waits until the drop has finished before mozhno and the stored
                // coordinates change.
                yield return StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
                logger.Log("nPCm-c.S[V^N)n:3FKS@");
                this.mozhno.Value = false;
                logger.Log("UlP~@1u3I5%`fh`d_eq;");
                // The X and Z are read before the sender is shrunk and deactivated, so the code
                // below can still use this position through kuda_kh and kuda_z.
                this.kuda_kh.Value = sender.GetBehaviour<MotionBehaviour>().PositionX;
                logger.Log("0?w-3U}N)yjY4^GiccRP");
                this.kuda_z.Value = sender.GetBehaviour<MotionBehaviour>().PositionZ;
                logger.Log("2ZH#lqo4%eZC#7TEHiH_");
                // The spin and the shrink are awaited one after the other, so Deactivate runs only
                // after both coroutines have finished.
                yield return StartCoroutine(sender.GetBehaviour<RotateBehaviour>().RotateAroundAxisByAngleWithSpeed(RotateBehaviour.Axis.Z, 360, 720));
                logger.Log("@tLGwd$Fin[)4Bo!)x=F");
                yield return StartCoroutine(sender.GetBehaviour<ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.00001, 0.0000001, 0.00000001), 0.15f));
                logger.Log("_~aN/lO3AJAJTfz2$rR#");
                sender.Deactivate();
                logger.Log("+SZcS]o76$dmYdQH4:vj");
                Collection.Get(13).Activate();
                logger.Log("mG0E{`?*B0Z+tHrfi8vh");
                Collection.Get(15).Activate();
                logger.Log("KMh?6?hFsuu@)d`e[f*s");
                Collection.Get(17).Activate();
                logger.Log("UK7)9dU/tx_spTo)K.-m");
                Collection.Get(19).Activate();
                logger.Log("qPfFH4U4cmIY)7-Bptam");
                // Each model keeps its own height: with kuda_kh 1.5, kuda_z -2 and a model at Y
                // 0.3, that model ends at (1.5, 0.3, -2).
                foreach (dynamic obj in Collection.Get("Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb.VarwinModelWrapper"))
                {
                    logger.Log("~?`TI56FY1}vY=m(yLC+");
                    var positionY = obj.GetBehaviour<MotionBehaviour>().PositionY;
                    logger.Log("6]y8T5wCxh*3n+m1!m-W");
                    obj.GetBehaviour<MotionBehaviour>().SetPosition(DynamicCast.ConvertToVector3(this.kuda_kh.Value, positionY, this.kuda_z.Value));
                }
                logger.Log("{[!*PnT4)-vtQ;.)Z!tb");
                // This coroutine and the seven after it are not awaited, so the moves and scales
                // run at the same time and the sound below starts without waiting for them.
                StartCoroutine(Collection.Get(19).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 0.2f, -0.1f));
                logger.Log("d/*!;e*.Pn?)F`mG0fjU");
                StartCoroutine(Collection.Get(17).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 0.1f, -0.1f));
                logger.Log("qtNfvY2O~!7Iw/K[v3*e");
                StartCoroutine(Collection.Get(15).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 0, 0.1f));
                logger.Log("6(oOHb*IU@Cq21UmsOgm");
                StartCoroutine(Collection.Get(13).GetBehaviour<MotionBehaviour>().MoveByAxisAtDistance(MotionBehaviour.Axis.Y, 0.1f, 0.1f));
                logger.Log("75ZEIq|.h1oTRE;9JK/Z");
                StartCoroutine(Collection.Get(13).GetBehaviour<ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                logger.Log("{[Fdjd)]*CjK!VZID~]e");
                StartCoroutine(Collection.Get(15).GetBehaviour<ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                logger.Log("kWptA%:LS;-+!xRm/SXn");
                StartCoroutine(Collection.Get(17).GetBehaviour<ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                logger.Log("_JNcLi)xJb?(@yTsBl95");
                // Unlike the other three objects, object 19 is scaled to 0.2 on Z and 0.12 on X
                // and Y.
                StartCoroutine(Collection.Get(19).GetBehaviour<ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.2), 0.1f));
            }
            logger.Log("/TZ+%!sm1vU(KUX`9Pjd");
            StartCoroutine(Collection.Get(646).PlaySound());
            // The scope opened at the top is closed only when the coroutine reaches this line.
            BlocklyLogger.ExitScope(logger);
        }
    }
}
