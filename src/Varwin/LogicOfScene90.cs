/*
 * Scene logic that reacts to collisions and to objects being used, by changing other scene objects
 * fetched from Collection by number and by setting logic variables. Each handler is a coroutine
 * that opens a logger scope, logs before each step and closes the scope before finishing, so
 * EnterScope and ExitScope stay paired. Use handlers 2 to 9 each set one boolean variable to true,
 * and nothing in this class clears or reads those variables. The value-change handlers do no work,
 * so changing a variable triggers no logic in this class.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Varwin;
using Microsoft.CSharp.RuntimeBinder;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Error;
using Varwin.Data;

namespace Varwin
{
	public partial class LogicOfScene90 : SceneLogic 	
	{		
		/// <summary>
		/// Scene logic variables shared by the handlers. Eight of them (UPP through VLPOV) act as
		/// flags that the use handlers set.
		/// </summary>
		SceneLogic.LogicVariable nachat_taimer;
		SceneLogic.LogicVariable ob;
		SceneLogic.LogicVariable taimer;
		SceneLogic.LogicVariable up;
		SceneLogic.LogicVariable UPP;
		SceneLogic.LogicVariable DOWN;
		SceneLogic.LogicVariable FORW;
		SceneLogic.LogicVariable BACK;
		SceneLogic.LogicVariable NAKLVL;
		SceneLogic.LogicVariable NAKLVPR;
		SceneLogic.LogicVariable VPPRPOV;
		SceneLogic.LogicVariable VLPOV;
		SceneLogic.LogicVariable count;
		SceneLogic.LogicVariable vert;
		SceneLogic.LogicVariable horiz;
		SceneLogic.LogicVariable nakl_vl;
		SceneLogic.LogicVariable povorot_po_x;
		SceneLogic.LogicVariable povorot_po_z;
		
		/// <summary>
		/// Each OnValueChanged handler receives the old and new values, ignores both, yields true
		/// once and ends.
		/// </summary>
		private IEnumerator OnValueChanged__nachat_taimer (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__ob (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__taimer (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__up (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__UPP (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__DOWN (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__FORW (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__BACK (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__NAKLVL (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__NAKLVPR (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__VPPRPOV (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__VLPOV (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__count (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__vert (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__horiz (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__nakl_vl (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__povorot_po_x (object oldValue, object newValue)
		{
			yield return true;
		}
		private IEnumerator OnValueChanged__povorot_po_z (object oldValue, object newValue)
		{
			yield return true;
		}
		/// <summary>
		/// Runs on a collision, where second is the other object. It acts only on the activity
		/// state of entry 306 and on which entry second is.
		/// </summary>
		private IEnumerator CollisionHandler1(object first, dynamic second)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "IF:R/RTX=QG*.dk[NYS2");
			logger.Log("z|%x!R~+XgK4;Y8^9:(+");
			logger.Log("!u0tP*6!1VQ,smr/)H?y");
			// The inner NotEmpty result is negated before the outer check, so the block runs only
			// when NotEmpty on entry 306's IsActive result returns false.
			if(VCompare.NotEmpty(!VCompare.NotEmpty(Collection.Get(306).IsActive())))
			{
				logger.Log("1)To2X$X@j^#*B*BW;vz");
				// Yields one frame, then loads a scene by its identifier. The method does not
				// return after the load call, so the checks below still run in this coroutine.
				if(VCompare.NotEmpty(VCompare.Equals(second, Collection.Get(252))))
				{
					logger.Log(":Wu]H/9j7e{w7XV.Q92[");
					yield return null;
					Scene.Load("e700b668-3d0b-425d-925a-3e1af32c7620");
				}
				logger.Log("5]~uyV+IZ+(q_bLsyVVP");
				// Together, the four nested NotEquals checks allow the teleport only when second
				// is none of entries 10, 2, 301 and 259. For example, when second is entry 252 it
				// passes all four, so this chain is entered right after the scene load call as
				// well.
				if(VCompare.NotEmpty(VCompare.NotEquals(second, Collection.Get(10))))
				{
					logger.Log("o8k}F-GG_7]M){SSTsZQ");
					if(VCompare.NotEmpty(VCompare.NotEquals(second, Collection.Get(2))))
					{
						logger.Log("I0c=)Uid@W7)?88e_|W?");
						if(VCompare.NotEmpty(VCompare.NotEquals(second, Collection.Get(301))))
						{
							logger.Log("rqCa~LBdwQj4r@03Vo74");
							if(VCompare.NotEmpty(VCompare.NotEquals(second, Collection.Get(259))))
							{
								logger.Log("~,%U@kh|[D/e;H#`k:mV");
								// Uses the MotionBehaviour of entry 258 to move it to the position
								// of entry 334.
								Collection.Get(258).GetBehaviour<MotionBehaviour>().TeleportTo(Collection.Get(334));
							}
						}
					}
				}
			}
			// Closes the scope opened at the start. The final yield comes after this, so the scope
			// is closed before the coroutine ends on any path.
			BlocklyLogger.ExitScope(logger);
			yield return true;
		}
		/// <summary>
		/// When used, activates entry 330 and then deactivates entry 324, in that order.
		/// </summary>
		private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "(qk:_em3`/C3f[zAGRzh");
			logger.Log("s0q4`|{ZPwHgZ5;*HYfj");
			Collection.Get(330).Activate();
			logger.Log("rNw_0=3xB7j^ngDztXwV");
			Collection.Get(324).Deactivate();
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		/// <summary>
		/// Sets UPP to true on use. It stays true, because no handler in this class sets it back to
		/// false. Handlers 3 to 9 do the same for DOWN, FORW, BACK, NAKLVL, NAKLVPR, VPPRPOV and
		/// VLPOV.
		/// </summary>
		private IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "DOu25P?w`x?pLBe93VE$");
			logger.Log("{cyCHsDw^5/SQfKQJ5*v");
			// The assignment goes through Value, so the registered OnValueChanged__UPP handler is
			// the place where any reaction to the change would belong. At present it does nothing.
			UPP.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "Bd:OJ_Qw1-^#/z6RLy9f");
			logger.Log("5jM84FOXort@H:v-_dEf");
			DOWN.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "ss%U2{e]|]pu]bou:8(=");
			logger.Log("f!0tUgvpN69mAg^zzq=o");
			FORW.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "3KwOh^#NL|4!W|8N:pJw");
			logger.Log("7b!TL!(gfBPIc1T#GFPN");
			BACK.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "*{jeEWG||5f4l_?,c%fZ");
			logger.Log("G#=zD4@H~gB1z@8)9UR3");
			NAKLVL.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "MtrXM/:F|?N~tu!=iF1Z");
			logger.Log("+UjyxO=xk!.}K`Qw_jWf");
			NAKLVPR.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler8(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "7:9Sl44JD.gs@#@TJm)L");
			logger.Log("l%SJyD_z69O(HQU+erYW");
			VPPRPOV.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
		private IEnumerator OnObjectUsedHandler9(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope( "Mz(I*Fs(/T7o#tGDWK|O");
			logger.Log("s#+GNeEn1kZw~afw2Ls:");
			VLPOV.Value = true;
			BlocklyLogger.ExitScope(logger);
			yield break;
		}
	}
}
