/*
 * Scene logic coroutines react to objects being touched or used, keep empty callbacks for variable
 * changes, and activate matching audio objects. Each handler opens a logger scope, logs before
 * each step and closes the scope at its end. The touch handler runs two scalings one after the
 * other. The first use handler waits for viklyuchit, then plays a sound. The second loads another
 * scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data;
using Varwin.Models.Data;
using Varwin.PublicScripts.Data;
using Varwin.PublicScripts.DataStructs;
using Varwin.UI;
using Varwin.Public;

namespace Varwin
{
	public partial class LogicOfScene219 : SceneLogic
	{
		#region Triggers
		IEnumerator OnObjectTouchedHandler1(Wrapper sender)
		{
			IBlocklyLogger __localLogger = BlocklyLogger.EnterScope("c8i?e+)?3TAJ?@^|$gMX");

			__localLogger.Log("/{lsb_FU,X%!=bm(}fv+");

			// Yielding the started coroutine waits until this scaling ends, so the next one starts
			// only after it, about 0.3 s for both.
			yield return StartCoroutine(sender.GetBehaviour<global::Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleByAFactorForTime(1.6f, 0.15f));

			__localLogger.Log("R(3JSMND.SI~M+H%IA2S");

			// The target vector is built from doubles of 0.3 on each axis.
			yield return StartCoroutine(sender.GetBehaviour<global::Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(global::Varwin.DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.15f));

			BlocklyLogger.ExitScope(__localLogger);
		}

		IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
		{
			IBlocklyLogger __localLogger = BlocklyLogger.EnterScope("5YD#MK9EOj:JofgFmLWX");

			__localLogger.Log("heCLu4oEPCf)R=znZ~aq");

			// The sound on object 644 plays only after viklyuchit has finished.
			yield return StartCoroutine(viklyuchit());

			__localLogger.Log("s|u,(Z,n~B|NGS}Qfe4B");

			yield return StartCoroutine(Collection.Get(644).PlaySound());

			BlocklyLogger.ExitScope(__localLogger);
		}

		IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
		{
			IBlocklyLogger __localLogger = BlocklyLogger.EnterScope("[q[Fgbh:VQ2YLKQ_VC9d");

			__localLogger.Log("Xc|{U2W:D3q6B,JTU/?X");

			// One frame passes before the scene load starts.
			yield return null;
			Scene.Load("254e3e82-7755-467e-93cf-545fdb0b258b");

			BlocklyLogger.ExitScope(__localLogger);
		}
		#endregion

		#region Variable Callbacks
		/// <summary>
		/// Like all the callbacks below, this yields a single true and does nothing else.
		/// </summary>
		IEnumerator OnValueChanged__mozhno(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__kakoe_vosproizvesti(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__v_3e_pan(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__kuda_kh(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__v_4e_pan(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__kuda_z(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__v_1e_pan(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__primeri(object oldValue, object newValue)
		{
			yield return true;
		}

		IEnumerator OnValueChanged__v_2e_pan(object oldValue, object newValue)
		{
			yield return true;
		}
		#endregion

		#region Methods
		IEnumerator vklyuchit()
		{
			IBlocklyLogger __localLogger = BlocklyLogger.EnterScope("yeCC~%WZxl6LIdrTePuY");

			__localLogger.Log("62ng1@:m{$3aKR.3zRPQ");

			// Every descendant is compared with every audio wrapper, so 3 descendants and 4
			// wrappers give 12 comparisons. A wrapper equal to two descendants gets Activate
			// called twice.
			foreach (dynamic item in Collection.GetDescendants(kakoe_vosproizvesti.Value))
			{
				__localLogger.Log("m}hJ)iIJ:YC_1*V:[|2s");

				foreach (dynamic audio in Collection.Get("Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3.VarwinAudioWrapper"))
				{
					__localLogger.Log("TJ8~+1Be^/gNFMn;he2_");

					// NotEmpty turns the result of VCompare.Equals into the condition.
					if (global::Varwin.VCompare.NotEmpty(global::Varwin.VCompare.Equals(item, audio)))
					{
						__localLogger.Log("6)20[QB^?KkF5/TDX,Ad");

						audio.Activate();
					}
				}
			}

			BlocklyLogger.ExitScope(__localLogger);
			// All the work runs in one go before this single yield.
			yield return null;
		}
		#endregion
	}
}
