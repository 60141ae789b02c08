/*
 * Coroutine that, on each resume, lowers nakl_vl by 0.1 while NAKLVL is set and the value is above
 * -1, or raises it by 0.1 while NAKLVL is unset and the value is below 0.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private System.Collections.Generic.IEnumerator<object> RampTiltLeft()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("{z+c40aKA#kczS3uo-ub");
            logger.Log("/Ed/6JcXsI(*t?Nee%,2");
            while (true)
            {
                logger.Log("n6I,Mc!l)iht]nqi[J`D");
                // The bound is checked before stepping, so the value can end at or just past -1.
                if (VCompare.NotEmpty(VCompare.NotEmpty(NAKLVL.Value) && VCompare.NotEmpty(VCompare.Greater(nakl_vl.Value, -1))))
                {
                    logger.Log("MajWFR2l[{#$OSaQ1piI");
                    nakl_vl.Value = VMath.Sum(nakl_vl.Value, -0.1f);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(NAKLVL.Value)) && VCompare.NotEmpty(VCompare.Less(nakl_vl.Value, 0))))
                {
                    logger.Log("CSp@dtc]U|t6z_go9;^z");
                    nakl_vl.Value = VMath.Sum(nakl_vl.Value, 0.1f);
                }
                // Each resume applies at most one 0.1 step.
                yield return null;
            }
        }

    }
}
