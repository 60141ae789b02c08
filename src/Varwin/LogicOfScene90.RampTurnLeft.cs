/*
 * Moves the shared field vert by 0.1 each frame in an endless coroutine, up toward 1 while
 * VLPOV.Value is non-empty and down toward 0 otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Data;
using Varwin.UI;
using Varwin.Log;
using Varwin.Models.Data;
using Varwin.Core.Scripts;
using Varwin.DataFactories;
using Varwin.Models.Core.Attributes.Behaviors;
using Varwin.PlatformAdapter;
using Varwin.PlatformAdapter.Blockly;
using Varwin.Public;
using Varwin.WWW;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private IEnumerator RampTurnLeft()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("HF_$.h;fa(~rcW.r97KB");
            logger.Log("8uTeZ3EKR^]QGy~0LW.A");
            // Never exits by itself; it runs until the coroutine is stopped.
            while (true)
            {
                logger.Log("UH/Qit#GdS$7UpJ80[({");
                // The bound is checked before adding, so vert can pass 1 by one step: 0.95 becomes
                // 1.05, then holds.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VLPOV.Value) && VCompare.NotEmpty(VCompare.Less(vert.Value, 1))))
                {
                    logger.Log("I?f-7g/[)wc~c.B,fVI-");
                    vert.Value = VMath.Sum(vert.Value, 0.1f);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(VLPOV.Value)) && VCompare.NotEmpty(VCompare.Greater(vert.Value, 0))))
                {
                    logger.Log("e`j77J/fq-cek+Y[N;0^");
                    vert.Value = VMath.Sum(vert.Value, -0.1f);
                }

                // Waits one frame, so a full 0-to-1 ramp takes about ten frames.
                yield return null;
            }
        }
    }
}
