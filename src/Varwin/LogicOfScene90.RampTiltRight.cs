/*
 * Coroutine that, once per frame, steps nakl_vl toward 1 by 0.1 while NAKLVPR is non-empty and
 * back toward 0 by 0.1 otherwise, logging each pass through a Blockly scope.
 */
using System.Collections;
using System.Collections.Generic;
using VarwinCore.Components;
using UnityEngine;
using Varwin;
using Varwin.Data.ServerData;
using Varwin.PublicAPI;

namespace Varwin
{
    /// <summary> Class containing all the logic of the scene 90/
    public partial class LogicOfScene90 : SceneLogic
    {
        private IEnumerator RampTiltRight()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("Vt?=d6;G5tnT/a^SW(Z,"); blocklyLogger.Log("r.A/|KHxgb/1At9fv_TS");
            while (true)
            {
                blocklyLogger.Log("4K+oMlMDv){N+(HwDMB]");
                // Adds only while below 1, and the check precedes the add, so 0.95 ends at 1.05.
                if (VCompare.NotEmpty((VCompare.NotEmpty(NAKLVPR.Value) && VCompare.NotEmpty(VCompare.Less(nakl_vl.Value, 1)))))
                {
                    blocklyLogger.Log("uSl4MM}pzWBwsa:xRJ,O"); nakl_vl.Value = VMath.Sum(nakl_vl.Value, 0.1f);
                }
                else if (VCompare.NotEmpty((VCompare.NotEmpty(!VCompare.NotEmpty(NAKLVPR.Value)) && VCompare.NotEmpty(VCompare.Greater(nakl_vl.Value, 0)))))
                {
                    // Mirror case: subtracts only while above 0, so 0.05 ends at -0.05.
                    blocklyLogger.Log("n4ksZ8goQ;_vF|%zB_sb"); nakl_vl.Value = VMath.Sum(nakl_vl.Value, -0.1f);
                }
                // Yields one frame, so the endless loop takes one step per frame.
                yield return null;
            }
        }
    }
}
