/*
 * Coroutine that each frame steps vert.Value down by 0.1 toward -1 while VPPRPOV is non-empty, and
 * back up by 0.1 toward 0 while it is empty, logging each step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using Varwin;
namespace Varwin
{
	public partial class LogicOfScene90 : SceneLogic 	{
		private IEnumerator RampTurnRight()
		{
			IBlocklyLogger blocklyLogger;
			blocklyLogger = BlocklyLogger.EnterScope("du?e|VOF#Z(5j|yRHHl@");
			blocklyLogger.Log("m2^U{,dPj4#B:z1|]D=Q");
			while (true)
			{
			    blocklyLogger.Log("co1F#llWRP9LVsk=Y|Jt");
			    if (VCompare.NotEmpty(VCompare.NotEmpty(VPPRPOV.Value) && VCompare.NotEmpty(VCompare.Greater(vert.Value, -1))))
			    {
			        blocklyLogger.Log("KNmi8g`AA4N[@2_CBpIz");
			        // Starting from 0, roughly ten frames bring vert near -1.
			        vert.Value = VMath.Sum(vert.Value, -0.1f);
			    }
			    else
			    {
			        if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(VPPRPOV.Value)) && VCompare.NotEmpty(VCompare.Less(vert.Value, 0))))
			        {
			            blocklyLogger.Log("LyHvigMN;#=l3O{Rgq?/");
			            vert.Value = VMath.Sum(vert.Value, 0.1f);
			        }
			    }
			    // Yielding pauses until the next frame, so the endless loop doesn't freeze.
			    yield return null;
			}
		}
 	}
}
