/*
 * Coroutine for the scene logic that deactivates every audio object in the collection except three
 * specific ones, activates two of those three, and then sets volume to 1 on the same deactivated
 * objects. All work runs in the first step, before the single yield.
 */
using System.Collections;
using Varwin.CustomLogic;
using Varwin.Data;
using Varwin.PublicSDK;
using Varwin.WWW;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        private IEnumerator viklyuchit()
        {
            var logger = BlocklyLogger.EnterScope("Iu_Bt7881q07Q[q*aFnl");
            logger.Log("B$znLU-Bk`woJHu5VT6)");
            foreach (dynamic audio in Collection.Get("Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3.VarwinAudioWrapper"))
            {
                logger.Log("W@=6VBwNr#6IP)Hb!g`b");
                // The nested NotEmpty calls give true only when the audio differs from all of
                // objects 642, 646 and 644, so those three are left untouched here.
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(642))) && VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(646)))) && VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(644)))))
                {
                    logger.Log("SbQRH@;aV.v!GTBkw-Bm");
                    audio.Deactivate();
                }
            }
            logger.Log("S!IK~b|X|Co|fYzUZ5at");
            // Object 642 is excluded from the loops but not activated, so its state stays as it
            // was.
            Collection.Get(646).Activate();
            logger.Log("#t?Ao,;NRzL0]8N$_PF^");
            Collection.Get(644).Activate();
            logger.Log("XWS}zSnc)xKYIq(i0t@H");
            foreach (dynamic audio in Collection.Get("Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3.VarwinAudioWrapper"))
            {
                logger.Log("p%^|wOFNS6.H~tGH|:S(");
                if (VCompare.NotEmpty(VCompare.NotEmpty(VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(642))) && VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(646)))) && VCompare.NotEmpty(VCompare.NotEquals(audio, Collection.Get(644)))))
                {
                    logger.Log("!!%|tfbt^BV6D!n#^?F4");
                    // This uses the same filter as the first loop, so volume is set only on the
                    // objects that were just deactivated.
                    audio.Volume = 1;
                }
            }
            // ExitScope pairs with EnterScope at the top and runs before the yield, so the scope
            // closes in the same step.
            BlocklyLogger.ExitScope(logger);
            yield return null;
        }
    }
}
