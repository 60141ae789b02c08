/*
 * Two coroutines loop forever and yield null, so their bodies rerun once per frame until stopped
 * from outside. One teleports object 2 to object 1 or object 32, depending on tp.Value. In the
 * true case it also moves object 34 onto object 6 and turns it to object 6's Y angle. The other
 * calls three stop methods and Vert on object 6 every frame.
 */
using System.Collections;
using Varwin;
using System;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Behaviours.ConstructorLib.ObjectEvents;
using Varwin.ErrorHandler;
using Varwin.Public;
using UnityEngine;
using Varwin.Types;
using StackProtector;
using Varwin.Blockly;

namespace Varwin
{
    public partial class LogicOfScene100 : SceneLogic
    {
        private IEnumerator PlacePlayerForMode()
        {
            var logger = BlocklyLogger.EnterScope("/b@V0aULuYQ;Z{kl.;,d");
            logger.Log("-o{nla.!=dY9g*FRj/2,");
            while (true)
            {
                logger.Log("?y2sF(KHL(n2^;=lwpU/");
                // The two checks are separate ifs, not if/else, so both are tested in every frame.
                if (VCompare.NotEmpty(VCompare.Equals(this.tp.Value, false)))
                {
                    logger.Log("$lV;^c6*s?^MzHwFsjHX");
                    Collection.Get(2).TeleportToObject(Collection.Get(1));
                }
                logger.Log("]a#^Csp2?zto.dQc#YJH");
                if (VCompare.NotEmpty(VCompare.Equals(this.tp.Value, true)))
                {
                    logger.Log("#*DQIJ;qNH[oz-YD.=}j");
                    Collection.Get(2).TeleportToObject(Collection.Get(32));
                    logger.Log("f}@rR3/#{,uHhAoX%jLZ");
                    Collection.Get(34).GetBehaviour<MotionBehaviour>().TeleportTo(Collection.Get(6));
                    logger.Log("4*M;NO1P,wN`BirtWV.l");
                    // Only the Y angle is copied and X and Z are set to 0, so object 34 stays
                    // level while facing the same way around the vertical axis.
                    Collection.Get(34).GetBehaviour<RotateBehaviour>().SetRotation(DynamicCast.ConvertToVector3(0, Collection.Get(6).GetBehaviour<RotateBehaviour>().AngleOnYAxis, 0));
                }
                // Yielding null resumes next frame; without it the endless loop would block
                // Unity's main thread.
                yield return null;
            }
        }

        #region __STOP__()
        private IEnumerator StopCraftEveryFrame()
        {
            var logger = BlocklyLogger.EnterScope("zhcY7Ya1Xtg3h]6rQcQ7");
            logger.Log("6ita4h`Q]AR$:~EL$3_z");
            while (true)
            {
                // object.stop__x
                logger.Log("G-d50bP}e@T_r:Z9$,pG");
                // The stop calls and Vert run in this fixed order on every pass.
                Collection.Get(6).stop__x();
                // object.stop__z
                logger.Log("b%`01*EzGBXx7j!*Eftm");
                Collection.Get(6).stop__z();
                // object.stop__y
                logger.Log("maKyK22n.k!;!UfeUyJ/");
                Collection.Get(6).stop__y();
                // object.Vert
                logger.Log(",kdG)I)5KGp^+l@r2+CX");
                Collection.Get(6).Vert();
                yield return null;
            }
        }
        #endregion // __STOP__()

    }
}
