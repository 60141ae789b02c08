/*
 * A coroutine that checks once per frame and, while tp.Value is empty, sets object 6's Stop_x and
 * Stop_z flags from object 130's DeviationY. Both flags become true when DeviationY is 0 and false
 * when it is not. While tp.Value is non-empty, the flags keep their last values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Varwin;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator HoldCraftInJoystickMode()
        {
            var logScope = BlocklyLogger.EnterScope("7ao0C#*p)=K#dE%mNNdj");
            logScope.Log("1wa7;W/o!fY9u0Q+a=!2");
            while (true)
            {
                logScope.Log("Ir~fGj14+!fk?Q`b2K/G");
                // The inner NotEmpty is negated, so this branch runs only when tp.Value is empty.
                if (VCompare.NotEmpty(!VCompare.NotEmpty(tp.Value)))
                {
                    logScope.Log("m{?h};iN/ekiWOa[ED[P");
                    if (VCompare.NotEmpty(VCompare.Equals(Collection.Get(130).DeviationY, 0)))
                    {
                        logScope.Log("y!X8YpF%YGjCU^sk0BiQ");
                        Collection.Get(6).Stop_x = true;
                        logScope.Log("bNgpa5_dXlE{!*_:K8!i");
                        Collection.Get(6).Stop_z = true;
                    }
                    else
                    {
                        if (VCompare.NotEmpty(VCompare.NotEquals(Collection.Get(130).DeviationY, 0)))
                        {
                            logScope.Log("#6qt#m{G?ts)ZxFnXHjv");
                            Collection.Get(6).Stop_x = false;
                            logScope.Log("Qb2+sBSWgFF]A}=-hzm3");
                            Collection.Get(6).Stop_z = false;
                        }
                    }
                }
                // Yielding null suspends the loop until the next frame, so the endless loop does
                // not block the game.
                yield return null;
            }
        }
    }
}
