/*
 * Coroutines that reset scene state and drive ramp values. ResetCountdown, SwitchOffLights and
 * ResetControls each open a logging scope, set variables or call object methods, close the scope
 * and then yield once. RampLiftUp loops forever and moves up.Value by 0.1 per pass according to
 * UPP. The last four methods hand back separate enumerator objects whose owner field is set to
 * this instance.
 */
namespace Varwin
{
    public partial class LogicOfScene90 : SceneLogic
    {
        private System.Collections.IEnumerator ResetCountdown()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("pEB/5f,}w:W`g+_}p|kp");
            logger.Log("wFmP(|-WI6}E1aRddKk5");
            nachat_taimer.Value = false;
            logger.Log("XYdg6!J[gm:7bk@}ZO*_");
            taimer.Value = 180;
            BlocklyLogger.ExitScope(logger);
            // The scope is closed before this single yield, so all of the work happens on the
            // first step.
            yield return null;
        }
        private System.Collections.IEnumerator SwitchOffLights()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("b2Wvlf`|H^-9M*JRN?Cu");
            logger.Log("q/w_~D`rJXGE!9s^Ds=S");
            // Each object returned for this type name is deactivated. If the collection is empty,
            // nothing is deactivated.
            foreach (var light in Collection.Get("Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68.VPointLightWrapper"))
            {
                logger.Log("AONqw0(K3UV`MN2Q[F]W");
                light.Deactivate();
            }
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        private System.Collections.IEnumerator ResetControls()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("2ed=_vz3DA}rg:L/}GX*");
            logger.Log("W_1xC^_,li=mGO@cWB#m");
            // ob is set to true and six values are zeroed before the two calls on object 258,
            // which run in that order.
            ob.Value = true;
            logger.Log("SLKR#LiYK[FC.5chJzw1");
            up.Value = 0;
            logger.Log(".pbp[xXE0WL?+W5,ob|C");
            vert.Value = 0;
            logger.Log("lsi$JwRrUx+-,C_2*MnO");
            horiz.Value = 0;
            logger.Log("}hp,g4la/~C5VJJC,ayQ");
            nakl_vl.Value = 0;
            logger.Log("_t#yU,LfjH)F,dogUVL8");
            povorot_po_x.Value = 0;
            logger.Log("=A-z?Oz4G`i8%Mm]FBfl");
            povorot_po_z.Value = 0;
            logger.Log("`NLm}2`{]rAkh:*TlH%;");
            Collection.Get(258).can_farse();
            logger.Log("%V2[VVNdU6G3!Yt}Sre0");
            Collection.Get(258).Includ();
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
        private System.Collections.IEnumerator RampLiftUp()
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("%oiS|,.*boa{lM/@6Dk{");
            logger.Log("J)nNW(SN]$;w:eWUZ_}X");
            // The loop has no exit, so it runs until whatever started the coroutine stops it.
            while (true)
            {
                logger.Log("bGb*yjcs;le`BHdZ.n$E");
                // The comparison runs before the step is added. So if float rounding leaves up
                // just under 1, for example 0.99999994, one more step can push it to about 1.1.
                if (VCompare.NotEmpty(VCompare.NotEmpty(UPP.Value) && VCompare.NotEmpty(VCompare.Less(up.Value, 1))))
                {
                    logger.Log("g@KjG-dd}d9]e(j*w_s3");
                    up.Value = VMath.Sum(up.Value, 0.1f);
                }
                else if (VCompare.NotEmpty(VCompare.NotEmpty(!VCompare.NotEmpty(UPP.Value)) && VCompare.NotEmpty(VCompare.Greater(up.Value, 0))))
                {
                    // This branch is reached only when UPP is empty and up is above 0. When UPP is
                    // set and up is 1 or more, neither branch runs and up stays unchanged.
                    logger.Log("Ar~AvGyap)%Px/MICJ5d");
                    up.Value = VMath.Sum(up.Value, -0.1f);
                }
                // Each pass yields once, so up moves by at most 0.1 per step.
                yield return null;
            }
        }
        private System.Collections.IEnumerator RampLiftDown()
        {
            // The new object's owner field is set to this instance before the object is returned
            // as the enumerator.
            var stateMachine = new RampLiftDownLoop(0);
            stateMachine.owner = this;
            return stateMachine;
        }
        private System.Collections.IEnumerator RampForward()
        {
            var stateMachine = new RampForwardLoop(0);
            stateMachine.owner = this;
            return stateMachine;
        }
        private System.Collections.IEnumerator RampBack()
        {
            var stateMachine = new RampBackLoop(0);
            stateMachine.owner = this;
            return stateMachine;
        }
        private System.Collections.IEnumerator RollCraft()
        {
            var stateMachine = new RollCraftLoop(0);
            stateMachine.owner = this;
            return stateMachine;
        }
    }
}
