/*
 * Polls in an endless coroutine whether scene objects 266 and 274 are in use and sets Speed_to_up
 * and Stop_x on object 258. The four checks run in order within one pass, so later assignments
 * overwrite earlier ones before the yield.
 */
using System.Collections.Generic;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        /// <summary>
        /// Runs only while a caller iterates it; each resume runs one pass of the loop.
        /// </summary>
        IEnumerator<object> SetStopXFromForwardBack()
        {
            var logger = BlocklyLogger.EnterScope("7iSx)?(6!@CmC$0$;ObM");
            logger.Log("W?@IMwi]$+]]`]XPkOer");
            // Never ends by itself and stops only when iteration stops.
            while (true)
            {
                logger.Log("cC4s)=PWY^e5BB;@IVob");
                // Passes when either 266 or 274 reports IsUsing.
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(266).GetBehaviour<InteractionBehaviour>().IsUsing()) || VCompare.NotEmpty(Collection.Get(274).GetBehaviour<InteractionBehaviour>().IsUsing())))
                {
                    logger.Log("}75bC3.m[=PJr=X5=Ii6");
                    Collection.Get(258).Speed_to_up = 9;
                    logger.Log("Tl$A|J6*$+I?}??4W)Uj");
                    Collection.Get(258).Stop_x = false;
                }
                logger.Log("{KyC$H5ou56rsN0WCfL%");
                // The opposite test: both objects must be idle.
                if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(266).GetBehaviour<InteractionBehaviour>().IsUsing())) && VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(274).GetBehaviour<InteractionBehaviour>().IsUsing()))))
                {
                    logger.Log("Gs)l-KRR?2:k+D723S:+");
                    Collection.Get(258).Stop_x = false;
                }
                logger.Log("1q_kv((Rf{nDVLvrBjdM");
                // Repeats the first test in the same pass, so with either object in use Stop_x
                // ends the pass as true.
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(266).GetBehaviour<InteractionBehaviour>().IsUsing()) || VCompare.NotEmpty(Collection.Get(274).GetBehaviour<InteractionBehaviour>().IsUsing())))
                {
                    logger.Log("ptu!5)=+(}0v3@!-n:Y0");
                    Collection.Get(258).Speed_to_up = 9;
                    logger.Log("4mC].(yqv,oyuD+lHIja");
                    Collection.Get(258).Stop_x = true;
                }
                logger.Log("Gb$KOI~/w|@.34Wi4ZV5");
                // With both idle, Stop_x likewise ends true after the earlier false.
                if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(266).GetBehaviour<InteractionBehaviour>().IsUsing())) && VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(274).GetBehaviour<InteractionBehaviour>().IsUsing()))))
                {
                    logger.Log("na5,H,kh4(FQ!-Ye7p,X");
                    Collection.Get(258).Stop_x = true;
                }
                // Hands control back so that each resume starts a fresh pass.
                yield return null;
            }
        }
    }
}
