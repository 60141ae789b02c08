/*
 * Runs an endless per-frame loop that sets movement values on collection object 6 and calls its
 * Vert, Horiz and Rotatee methods. The values come either from the DeviationX and DeviationY of
 * objects 129 and 130, or from the up, horiz, nakl_vl and vert variables, depending on whether tp
 * is empty. Every step writes a log entry through one logging scope.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Varwin;
using UnityEngine;
using Varwin.Public;
using Math = Varwin.Math;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        /// <summary>
        /// The while loop has no exit, so the method never finishes on its own; it yields once per
        /// pass.
        /// </summary>
        private IEnumerator ControlLoop()
        {
            var scope = BlocklyLogger.EnterScope("dEi#^!#wTAakiv6WVVzX");
            scope.Log("NnMI1BtAZosxw:Fe6%5c");
            while (true)
            {
                scope.Log("FI]f^1{$kYOGHW-){|J:");
                // The condition is the negation of NotEmpty(tp.Value), so the joystick branch runs
                // only while tp is empty; the else-if covers every non-empty value.
                if (VCompare.NotEmpty(!VCompare.NotEmpty(tp.Value)))
                {
                    scope.Log("BTV)zR8O;x.aO8QoD]J$");
                    // A DeviationY of 0.5 gives 0.5 × 10 + 10 = 15, and a value of 0 leaves the
                    // base value of 10.
                    Collection.Get(6).Speed_to_up = VMath.Sum(VMath.Multiply(Collection.Get(129).DeviationY, 10), 10);
                    scope.Log("3?_-7Z6kvnu=X:5uo6KR");
                    Collection.Get(6).Speed_fly = VMath.Multiply(Collection.Get(130).DeviationY, 2);
                    scope.Log("c$6Y06^2^*gbyVLw(WAd");
                    // Vert is called only after both Speed_to_up and Speed_fly have been set for
                    // this pass.
                    Collection.Get(6).Vert();
                    scope.Log("ACwe?Hfrq0goeaTv!ztb");
                    Collection.Get(6).Speed_fly_z = VMath.Multiply(Collection.Get(130).DeviationX, 2);
                    scope.Log("yI0FjEASWD7k0/[.+;#X");
                    Collection.Get(6).Horiz();
                    scope.Log("65uAHXGaG}R}EQ%dr2+m");
                    Collection.Get(6).Rot_y = VMath.Multiply(Collection.Get(129).DeviationX, 15);
                    scope.Log("}jb!1Y[{tD6P3cK}3)yZ");
                    Collection.Get(6).Rotatee();
                }
                else if (VCompare.NotEmpty(tp.Value))
                {
                    scope.Log("_!4%f$mvfMDWYexqG%l(");
                    // An up value of 1 gives 1 × 8 + 10 = 18, and 0 gives the same base of 10 as
                    // the other branch.
                    Collection.Get(6).Speed_to_up = VMath.Sum(VMath.Multiply(up.Value, 8), 10);
                    scope.Log("Q.0]xWch{z~h4V-#MLls");
                    Collection.Get(6).Speed_fly = VMath.Multiply(horiz.Value, 5);
                    scope.Log("jOlv.oO?Q$Tdq{u+ZSby");
                    Collection.Get(6).Vert();
                    scope.Log("LY$P(@QMy)S!LF+*4+Ao");
                    // nakl_vl is assigned unscaled, unlike the ×2 factor used in the other branch.
                    Collection.Get(6).Speed_fly_z = nakl_vl.Value;
                    scope.Log("-%aUjkIgm+Q1C289Z$bP");
                    Collection.Get(6).Horiz();
                    scope.Log("gVz(S0EZ]JYo_GH5rfO*");
                    Collection.Get(6).Rot_y = VMath.Multiply(vert.Value, 15);
                    scope.Log("Ga@q9su.xzR.acC`*BX[");
                    Collection.Get(6).Rotatee();
                }
                // Yielding null pauses the loop until the next resume, which keeps the endless
                // loop from blocking.
                yield return null;
            }
        }
    }
}
