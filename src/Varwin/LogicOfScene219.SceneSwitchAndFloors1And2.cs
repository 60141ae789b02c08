/*
 * Coroutine handlers that react to objects being used and switch what the user sees. One loads
 * another scene after a frame. One plays a sound on object 646 and then runs viklyuchit. The last
 * two clear the shared mozhno flag, hide the other choice objects and pulse a button. They then
 * load each entry of a panorama list with short real-time gaps and finish by waiting on nazad.
 */
namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        private System.Collections.IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("6vi9G|RF$//*H/rKu=vl");
            logger.Log("a0oi%9Rrj|,MAR^B}w{Y");
            // Yields one frame so the scene load starts on the next frame rather than inside the
            // use event.
            yield return null;
            Scene.Load("f87882f5-c1ea-4788-a90d-4dceefd3af19");
            BlocklyLogger.ExitScope(logger);
        }

        private System.Collections.IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("L=hEe;c*Dx:4NW6^2mwL");
            logger.Log("v(eFcQN]z`J;S2S/9w-J");
            // Waiting on the started coroutine makes viklyuchit begin only after the sound
            // coroutine has finished.
            yield return StartCoroutine(Collection.Get(646).PlaySound());
            logger.Log("5A?`zFSf!e]j~@S:u]FE");
            yield return StartCoroutine(viklyuchit());
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Turns off mozhno first, hides the other choice objects, pulses object 13, then walks
        /// v_1e_pan loading each panorama before returning through nazad.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("i+H^Ima0-[q7=/p.$rV:");
            logger.Log("tFl(y#vaLt]C,*AbC0@K");
            // Cleared before the first yield, so the new value holds from the frame this handler
            // starts.
            mozhno.Value = false;
            logger.Log("42(cL``ZErd,([|{syWi");
            Collection.Get(15).Deactivate();
            logger.Log("Y,eLV^@0HVBR@n::e3F8");
            Collection.Get(17).Deactivate();
            logger.Log("UuyhMM|qP;T+rRC;:?zu");
            Collection.Get(19).Deactivate();
            logger.Log("$fZuR%2kDn+Mt.dy[D8;");
            // The two scale steps form a pulse of about 0.2 seconds in all: grow to 0.3 in 0.1
            // seconds, then shrink to 0.07907723 in 0.1 seconds. Object 13 is hidden only after
            // both steps finish.
            yield return StartCoroutine(Collection.Get(13).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("tc;0kz4ANWL,.j1!X.j;");
            yield return StartCoroutine(Collection.Get(13).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("twX6KI${:F1hf$cCS,{f");
            Collection.Get(13).Deactivate();
            logger.Log("XUK_q5$)B_xgM:w={cxH");
            Collection.Get(25).Activate();
            logger.Log("+Zo%`S`-PJ0[J?fi!Z~|");
            // An empty list skips straight to nazad.
            foreach (dynamic item in v_1e_pan.Value)
            {
                logger.Log("y*nOyp$2N|JHV^z5/j+G");
                // Load is bound at run time because the item is dynamic, so any entry in the list
                // must expose a Load method.
                item.Load();
                logger.Log("[zd-o*d@u!bAgr%M+qp_");
                // Real-time waits ignore time scale, so three entries add about 0.3 seconds before
                // nazad starts.
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.1f));
            }
            logger.Log("_HLLujq}_dGm|i=7;*Y|");
            yield return StartCoroutine(nazad());
            BlocklyLogger.ExitScope(logger);
        }

        private System.Collections.IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("w(ePCNDordAP.rnuRGIs");
            logger.Log("K1H,2H0g3[Agw[{i`_zY");
            mozhno.Value = false;
            logger.Log("lZZ91w8+H6TngE8TC/oZ");
            Collection.Get(13).Deactivate();
            logger.Log("odt^U?xVkOf(BB1i_Qn^");
            Collection.Get(17).Deactivate();
            logger.Log("D/7^=`cB~_pK[4pjbx4M");
            Collection.Get(19).Deactivate();
            logger.Log("*(Nb(7HJ$VnP+U-`I}}H");
            // Unlike handler 6, the pulse and hiding act on whichever object raised the event, not
            // on a fixed one.
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("0:{hl#Aiei+#=n+kThlj");
            yield return StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("m*;^V:#)*jXXYU@WJpfp");
            sender.Deactivate();
            logger.Log("yh=KGnEMw.l=/j[Q.8,8");
            Collection.Get(238).Activate();
            logger.Log("WbmaDX70)PmO}(+M8O:_");
            // Object 238 is set to 0.3 at once, with no timed scaling.
            Collection.Get(238).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().SetScale(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3));
            logger.Log(";(4l.$i,hq#a%IWmE}DO");
            // Follows the same pattern as handler 6 with the second list. An empty list goes
            // straight to nazad.
            foreach (dynamic item in v_2e_pan.Value)
            {
                logger.Log("gq11OA^D;bY#SUi6+wB#");
                item.Load();
                logger.Log("c_*BhCG/7jO2V15EiqK#");
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.1f));
            }
            logger.Log("S)mbgOPt*6nY9DNw7h_I");
            yield return StartCoroutine(nazad());
            BlocklyLogger.ExitScope(logger);
        }
    }
}
