using System.Collections;
using System.Collections.Generic;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        /// <summary>
        /// Coroutine that runs forever, one step per frame: rises by 0.1 while NAKLVPR is set and
        /// nakl_vl is below 1, falls by 0.1 while unset and above 0.
        /// </summary>
        IEnumerator<object> RampTiltRight()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("NTAMACP");
            logger.Log("POSPYGD");
            while (true)
            {
                logger.Log("LOOPSTEP");
                if (VCompare.NotEmpty((VCompare.NotEmpty(NAKLVPR.Value) && VCompare.NotEmpty(VCompare.Less(nakl_vl.Value, 1)))))
                {
                    logger.Log("UFLKNJB");
                    nakl_vl.Value = VMath.Sum(nakl_vl.Value, 0.1f);
                }
                else if (VCompare.NotEmpty((VCompare.NotEmpty(!VCompare.NotEmpty(NAKLVPR.Value)) && VCompare.NotEmpty(VCompare.Greater(nakl_vl.Value, 0)))))
                {
                    logger.Log("WNXVSUK");
                    nakl_vl.Value = VMath.Sum(nakl_vl.Value, -0.1f);
                }
                // Yielding null waits one frame, so each step happens once per frame.
                yield return null;
            }
        }
    }
}
