/*
 * Runs an endless per-frame coroutine that checks whether object 262 or 272 is in use through its
 * InteractionBehaviour, and sets Stop_z on object 258. The first pair of branches sets Stop_z
 * false whatever the use state, and the second pair sets it true, so every pass ends with Stop_z
 * true. can_farse is called twice per frame while either object is in use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Data;
using Varwin.PublicRequestResponse;
using Varwin.Core.HumanBodyLib;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.UI;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private IEnumerator SetStopZFromTilt()
        {
            // Opens a logging scope; each following Log call records the block about to run.
            var logger = BlocklyLogger.EnterScope(":7Usw:0Bs;w?g;@HO,[q");
            logger.Log("`$Xsn]A5P4ki=B.Y4b4-");
            // Never exits; the null yield at the bottom resumes the loop on the next frame.
            while (true)
            {
                logger.Log("MUEz$w=0{ct;$bs2tT)r");
                // Either object in use: can_farse runs while Stop_z still holds the previous
                // pass's value, which is true after the first frame.
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(262).GetBehaviour<InteractionBehaviour>().IsUsing()) || VCompare.NotEmpty(Collection.Get(272).GetBehaviour<InteractionBehaviour>().IsUsing())))
                {
                    logger.Log("ivg)d~c6$WFx~YNb/qk6");
                    Collection.Get(258).can_farse();
                    logger.Log("62pf|msr3^t5llhaxXq3");
                    Collection.Get(258).Stop_z = false;
                }
                logger.Log("KO_a:E_O6T0U+R|C~zNq");
                // This is the complementary case, so exactly one of the first two branches runs
                // each frame.
                if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(262).GetBehaviour<InteractionBehaviour>().IsUsing())) && VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(272).GetBehaviour<InteractionBehaviour>().IsUsing()))))
                {
                    logger.Log("Y9kF+3x~d~N6bNc/?E!M");
                    Collection.Get(258).Stop_z = false;
                }
                logger.Log(".y,gz!P|V;Q`Otl{Lqhb");
                if (VCompare.NotEmpty(VCompare.NotEmpty(Collection.Get(262).GetBehaviour<InteractionBehaviour>().IsUsing()) || VCompare.NotEmpty(Collection.Get(272).GetBehaviour<InteractionBehaviour>().IsUsing())))
                {
                    logger.Log("C~qNAk}Y~EwJ}#..;%5k");
                    // This second can_farse call in the frame sees Stop_z as false.
                    Collection.Get(258).can_farse();
                    logger.Log("Mokg/3_WL#MpU856Fv-V");
                    Collection.Get(258).Stop_z = true;
                }
                logger.Log(":mduw!!1hF=0^TKc(e;h");
                if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(272).GetBehaviour<InteractionBehaviour>().IsUsing())) && VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(262).GetBehaviour<InteractionBehaviour>().IsUsing()))))
                {
                    logger.Log(",V;gOM;5CJZK=b$XUQO)");
                    Collection.Get(258).Stop_z = true;
                }
                // Waits one frame before checking the use state again.
                yield return null;
            }
        }
    }
}
