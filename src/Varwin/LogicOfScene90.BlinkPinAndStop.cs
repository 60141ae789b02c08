/*
 * Runs three endless coroutines for scene 90, each logging through its own scope before every
 * step. The first makes every point light of one wrapper type blink, using real time. The second
 * moves objects every frame: object 2 to object 297, and object 299 to object 258, with object 299
 * turned to match 258's yaw. The third calls stop on all three axes of object 258 every frame.
 * None of them has an exit, so each runs until it is stopped from outside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Varwin;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.Helper;
using Varwin.Helpers;
using Varwin.Public;
using Varwin.Registry;
using Varwin.WWW;
using Varwin.UI;
using Varwin.Core.Behaviours.ConstructorLib;
using UnityEngine;
using UnityEngine.UI;
using Varwin.PlatformAdapter;
using Wrappers = Varwin.WebApi.Adapter.VarwinScriptWrappers;

namespace Varwin
{
	/// <summary>
	///  Логика сцены 90.
	/// </summary>
	public partial class LogicOfScene90 : SceneLogic
	{
		/// <summary>
		/// Each cycle sets matching lights to 1.5, waits 0.2 s, sets them to 0, then waits 0.2 s
		/// again. The extra null yield makes a period about 0.4 s plus one frame. The lights are
		/// looked up again each half-cycle, so lights added later also blink.
		/// </summary>
		IEnumerator BlinkLights()
      {
         var Scope = BlocklyLogger.EnterScope("|h]Vb!zA#kzAghY/O9kQ");Scope.Log("R]YIi~K*m0$t*PZXmrX:");
         while (true)
         {
            Scope.Log("BHRw5)USPh?wtsj`-jHx");
            foreach (var light in Collection.Get("Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68.VPointLightWrapper"))
            {
               Scope.Log("ONg!2}j5D#WOj%8jF+sV");
               light.IntensityBlockly = 1.5f;
            }
            Scope.Log("yjgy%bBEp#R-!0;SaD6k");
            // Real-time waits ignore Time.timeScale, so the blinking keeps its rate when the game
            // is paused or slowed.
            yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.2f));
            Scope.Log("p0/;uP7V{0x_}0[cG`g3");
            foreach (var light in Collection.Get("Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68.VPointLightWrapper"))
            {
               Scope.Log("WJ`(w)E#.yKQ([@@g/h}");
               light.IntensityBlockly = 0;
            }
            Scope.Log("8HpnuYju7dvZ|Ef-8oRy");
            yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.2f));
            yield return null;
         }
      }
		/// <summary>
		/// The loop repeats every frame, so the moved objects keep following their targets as those
		/// targets move.
		/// </summary>
		public IEnumerator PinPlayerToCraft()
      {
         var Scope = BlocklyLogger.EnterScope("#p$xfIS`wg|Y!$Kab1Rn");Scope.Log("@B||S,*$sI4MpxcQ0tUW");
         while (true)
         {
            Scope.Log("dgZ(H%FM,]k#;IJeGof?");
            Collection.Get(2).TeleportToObject(Collection.Get(297));
            Scope.Log(",sM(E:}XN2Tmzxz$*d/~");
            Collection.Get(299).GetBehaviour<MotionBehaviour>().TeleportTo(Collection.Get(258));
            Scope.Log("dZ1mejMBOOHUhD.HI{)%");
            // The yaw is object 258's Y angle plus 90, so an angle of 30 gives a rotation of (0,
            // 120, 0); X and Z are forced to 0.
            Collection.Get(299).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, VMath.Sum(Collection.Get(258).GetBehaviour<RotateBehaviour>().AngleOnYAxis, 90), 0));
            yield return null;
         }
      }
		public IEnumerator StopCraftEveryFrame()
      {
         var Scope = BlocklyLogger.EnterScope("s*#(t4.Mrq,3;`1,m+-$");Scope.Log("hFkHM0(W@d*}%%*Ptr5V");
         while (true)
         {
            Scope.Log("I_fbsa/y+2%`C+d]3E{C");
            // Stopping each frame cancels any motion that starts on object 258 since the previous
            // frame.
            Collection.Get(258).stop__x();
            Scope.Log("qkmi~W82WFqze*7yGJNl");
            Collection.Get(258).stop__y();
            Scope.Log("HAAzLI.v(^K]kilAI4pX");
            Collection.Get(258).stop__z();
            yield return null;
         }
      }
	}
}
