/*
 * Runs an endless per-frame coroutine that moves up toward 1 in steps of 0.1 while UPP is set, and
 * back toward 0 while it is cleared.
 */
using System.Collections;
using System.Linq;
using Varwin.Data.ServerData;
using Varwin.Data;
using UnityEngine;
using Varwin;
using Varwin.UI;
using Varwin.WWW;
using Varwin.Public;
using Varwin.UI.VarwinInspector;
// ReSharper disable UnusedParameter.Local
namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator RampLiftUp()
        {
            var logger = BlocklyLogger.EnterScope("*3$_o5^GWqL(dpteSG11");
            logger.Log("ulQyt~jl4p:G!hQ]9s*z");
            // The loop never ends by itself; one step happens per frame, so a full ramp from 0 to
            // 1 takes about ten frames.
            while (true)
            {
                logger.Log("Ezf-44J1EbNUXA96y+1k");
                if (VCompare.NotEmpty(VCompare.NotEmpty(UPP.Value) && VCompare.NotEmpty(VCompare.Less(up.Value, 1))))
                {
                    logger.Log("uM6@DZQjOxWZ2te66vgl");
                    // The bound is checked before adding, so float rounding that leaves up just
                    // under 1 lets it end a step past 1.
                    up.Value = VMath.Sum(up.Value, 0.1f);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(UPP.Value)) && VCompare.NotEmpty(VCompare.Greater(up.Value, 0))))
                {
                    logger.Log("x2mgg`w3ynK{osDcGBou");
                    up.Value = VMath.Sum(up.Value, -0.1f);
                }
                yield return null;
            }
        }
    }
}
