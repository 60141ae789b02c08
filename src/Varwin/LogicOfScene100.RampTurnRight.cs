/*
 * An endless coroutine that, once per frame, ramps vert up by 0.1 while VERTIC is set and down by
 * 0.1 while it is not.
 */
using Varwin;
using UnityEngine;
using Varwin.Public;
using System.Collections;

namespace Varwin
{
	public partial class LogicOfScene100 : SceneLogic
	{
		public IEnumerator RampTurnRight()
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("Yvty^V`bqapw9yfX>x<");
			logger.Log("B{M`m)V0Arih0gc(Q[#a");
			do {
				logger.Log("DI+E+*){d<Kj|b_{!1)Q");
				// The bound is checked before the step, so vert can pass 1 by up to one step, e.g.
				// 0.95 becomes 1.05; the decrease can likewise pass 0.
				if (VCompare.NotEmpty(VCompare.NotEmpty(VERTIC.Value) && VCompare.NotEmpty(VCompare.Less(vert.Value, 1)))) {
					logger.Log("ZW1@uW.E}N8kxe0981e~");
					vert.Value = VMath.Sum(vert.Value, 0.1f);
				} else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(VERTIC.Value)) && VCompare.NotEmpty(VCompare.Greater(vert.Value, 0)))) {
					logger.Log("G(vjBAb(5:p(MN-2rLkO");
					vert.Value = VMath.Sum(vert.Value, -0.1f);
				}
				// Yielding null waits one frame, which gives the ramp its speed of 0.1 per frame.
				yield return null;
			} while (true);
		}}
}
