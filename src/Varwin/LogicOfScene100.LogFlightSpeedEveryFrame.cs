/*
 * Coroutine that, once started, logs Speed_fly_z and then Speed_fly from Collection item 6 to the
 * Unity console on every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin;
using Varwin.PUBLIC;
using Varwin.Public;
using Varwin.Types;
//ReSharper disable All
namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        [VarwinLogic("T59cN-aZ9E")]
        private IEnumerator LogFlightSpeedEveryFrame(){
            IBlocklyLogger logger = BlocklyLogger.EnterScope("M#S(A^g:$u0K`d%3Ktj[");
            logger.Log("K*/3{)ue_RmSS#FMbR2O");
            // There is no exit, so logging continues until the coroutine is stopped.
            while (true)
            {
                logger.Log("J?/}`M,-p!l4-rgXF$O=");
                Debug.Log(this.Collection.Get(6).Speed_fly_z);
                logger.Log("4VQ[09}tT0ky.5FL6/9|");
                Debug.Log(this.Collection.Get(6).Speed_fly);
                // Yielding null resumes next frame, giving one pass per frame.
                yield return null;
            }
        }
    }
}
