/*
 * Runs an endless coroutine that, once per frame, scales four input values and writes them into
 * object 258, calling Vert, Horiz and Rotatee only after the fields before each call are set. A
 * scope log call precedes every step, and yield return null hands control back until the next
 * frame.
 */
using Varwin;
using System.Collections;
using UnityEngine;
using Varwin.PUN;
using Varwin.Public;

namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        /// <summary>
        /// Has no exit, so the caller must stop the coroutine to end it.
        /// </summary>
        public IEnumerator ControlLoop()
        {
            IBlocklyLogger scope = BlocklyLogger.EnterScope("{6oc~5y_wSi8h5f*N#d)");
            scope.Log("j+o[qiJ7QfL!DM`5ixr(");
            while (true)
            {
                // Lift speed is scaled before the offset, so up at 0 gives 9, the speed
                // SetStopXFromForwardBack holds, and up at -1 gives 1.
                scope.Log("498l=T$mFc3Nz#lm{C%~");
                Collection.Get(258).Speed_to_up = VMath.Sum(VMath.Multiply(up.Value, 8), 9);
                scope.Log("k9$OnK90#@M5jrXPSx}w");
                Collection.Get(258).Speed_fly = VMath.Multiply((horiz.Value), 10);
                scope.Log("Us`t.1?z;?%hx8:3+;6D");
                Collection.Get(258).Vert();
                scope.Log("O/GPKF[+HKnK)*tj|s{u");
                Collection.Get(258).Speed_fly_z = VMath.Multiply((nakl_vl.Value), 10);
                scope.Log("?`_zM*.R:uv||f+%C!tv");
                Collection.Get(258).Horiz();
                scope.Log("Aau5:8_?/ak9L~ZLG/NY");
                // The negative factor flips direction: vert at 1 gives Rot_y -15, and at -0.5
                // gives 7.5.
                Collection.Get(258).Rot_y = VMath.Multiply((vert.Value), -15);
                scope.Log("x}N4#]Sp%[yIW`~qzO;M");
                Collection.Get(258).Rotatee();
                // Waits one frame; without this yield the endless loop would never return control.
                yield return null;
            }
        }

    }

}
