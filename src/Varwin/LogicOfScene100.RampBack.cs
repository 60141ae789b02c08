/*
 * Eases horiz down toward -1 while back is set and back up toward 0 while it is not, moving 0.1
 * per pass in an endless loop that yields after every pass.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Varwin.Public;
using UnityEngine;
using Varwin;
using VarwinCore.Public;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator<object> RampBack()
        {
            IBlocklyLogger logger;
            logger = BlocklyLogger.EnterScope("[;u)nzXuVMn{HsEd@KZC");
            logger.Log("P`St@Aw;h*L$2R?ZIy8I");
            while (true)
            {
                logger.Log("v]E=ZOX0lovlh}l#fspP");
                // Lowering continues only while horiz is above -1, so starting from 0 it takes
                // about ten passes and may stop slightly past -1 through float rounding.
                if (VCompare.NotEmpty(VCompare.NotEmpty(back.Value) && VCompare.NotEmpty(VCompare.Greater(horiz.Value, -1))))
                {
                    logger.Log("c=_g,S78)wBsnGmwL0ul");
                    horiz.Value = ( VMath.Sum( horiz.Value, -0.1f ) );
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(back.Value)) && VCompare.NotEmpty(VCompare.Less(horiz.Value, 0))))
                {
                    logger.Log("d$%jr%H;3j7Xv{@K%Q7m");
                    // Raising stops once horiz is no longer below 0.
                    horiz.Value = ( VMath.Sum( horiz.Value, 0.1f ) );
                }

                // Yielding null hands control back once per pass, so the endless loop advances one
                // step at a time.
                yield return null;
            }
        }

    }
}
