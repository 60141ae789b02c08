/*
 * Runs an endless coroutine that, once per frame, lowers nakl_vl by 0.1 while NAKLVL holds a value
 * and raises it back toward zero while NAKLVL is empty.
 */
using System.Collections; 
using System.Collections.Generic; 
using UnityEngine; 
using Varwin;
using Varwin.PlatformAdapter;
using Varwin.Public;
using Varwin.UI;
using Varwin.VREditor.UI;

#pragma warning disable 0162, 0219

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        IEnumerator RampTiltLeft(){
        IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("1x6eR6/$eS(q;lCQPrCu");
        blocklyLogger.Log("ygQ!u0Y{|?9v;q?53/|l");
        while(true){
        blocklyLogger.Log("UUfLX?v[2Ng/-0Soi%T3");
        // Lowering continues only while nakl_vl is above -1, so from 0 it takes about ten frames
        // to reach the floor near -1.
        if (VCompare.NotEmpty(
        VCompare.NotEmpty(NAKLVL.Value)
        &&
        VCompare.NotEmpty(VCompare.Greater(
        nakl_vl.Value
        , -1))))
        {
            blocklyLogger.Log("IMM)k,.1xsZ8Ar-[BV^B");
            nakl_vl.Value = VMath.Sum(
            nakl_vl.Value
            , -0.1f);
        }
        else
        {
            blocklyLogger.Log("#Eue=rUJDKvCzC08y#w*");
            // Raising stops once nakl_vl is no longer below 0.
            if (VCompare.NotEmpty(
            VCompare.NotEmpty(!VCompare.NotEmpty(NAKLVL.Value))
            &&
            VCompare.NotEmpty(VCompare.Less(
            nakl_vl.Value
            , 0))))
            {
                blocklyLogger.Log("vMPN)$}`eYq:1YM0)JX$");
                nakl_vl.Value = VMath.Sum(
                nakl_vl.Value
                , 0.1f);
            }
        }
        // Yielding here waits one frame, which sets the 0.1-per-frame rate and keeps the infinite
        // loop from freezing the frame.
        yield return null;
        }
        }
    }
}
