/*
 * Each frame, this coroutine steps horiz by 0.1 toward 1 while FORW is set, and back toward 0
 * while it is not. It loops forever and never ends by itself.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Varwin.Data;
using Varwin.Public;
using Varwin;
using Varwin.UI;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        public IEnumerator RampForward()
        {
            var blocklyLogger = BlocklyLogger.EnterScope("[iZW`EKeXEcCD5t8Yq.s");
            blocklyLogger.Log("5[SVs##[7zA}jJi@,R@a");
            while (true)
            {
                blocklyLogger.Log("Z8y=@G+m(*TfT/So4|1m");
                // The bound is checked before adding, so 0.95 becomes 1.05.
                if (VCompare.NotEmpty((VCompare.NotEmpty(FORW.Value) && VCompare.NotEmpty(VCompare.Less(horiz.Value, 1)))))
                {
                    blocklyLogger.Log(":kCCk/%q-,fZH#+wEk3u");
                    horiz.Value = VMath.Sum(horiz.Value, 0.1f);
                }
                else
                {
                    // Only reached with FORW empty does horiz drop; 0.05 becomes -0.05.
                    if (VCompare.NotEmpty((VCompare.NotEmpty((!VCompare.NotEmpty(FORW.Value))) && VCompare.NotEmpty(VCompare.Greater(horiz.Value, 0)))))
                    {
                        blocklyLogger.Log("zW(nj-Pf4k7V-DpptIbO");
                        horiz.Value = VMath.Sum(horiz.Value, 0 - 0.1f);
                    }
                }
                // Yielding null resumes next frame; without it the loop would hang the game.
                yield return null;
            }
        }
    }
}
