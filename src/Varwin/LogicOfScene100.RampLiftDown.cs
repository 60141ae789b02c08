/*
 * Runs an endless per-frame coroutine that moves up.Value by 0.1 steps: down toward -1 while
 * DOWN.Value is set, and back toward 0 while it is not.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Dynamic;
using Varwin.Types;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator RampLiftDown()
        {
            var logger = BlocklyLogger.EnterScope("qo=45tz;|Xnx%*.F(C/$");
            logger.Log("+niW7tInauQxSqqVqJVi");
            while (true)
            {
                logger.Log("ziwI`UP)H:/.$$/W^b26");
                // Lowers only while up.Value is above -1, so starting from 0 it takes about ten
                // frames to reach the floor.
                if (VCompare.NotEmpty(VCompare.NotEmpty(DOWN.Value) && VCompare.NotEmpty(VCompare.Greater(up.Value, -1))))
                {
                    logger.Log("K#g2Ce^WzFJ1xd~-ModO");
                    up.Value = VMath.Sum(up.Value, -0.1f);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(DOWN.Value)) && VCompare.NotEmpty(VCompare.Less(up.Value, 0))))
                {
                    logger.Log("qvLZIUp4q._=P42V-|J.");
                    up.Value = VMath.Sum(up.Value, 0.1f);
                }
                
                // Yielding null resumes the loop on the next frame, so the endless loop never
                // blocks.
                yield return null;
            }
        }
    }
}
