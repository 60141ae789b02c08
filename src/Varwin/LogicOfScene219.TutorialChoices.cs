/*
 * These coroutine handlers run a scene's tutorial choices through objects fetched by number from
 * Collection, writing a log entry before each step. The first two handlers mirror each other: each
 * clears the shared mozhno flag, hides three of the four objects 628–631, pulses the fourth, hides
 * it, shows 578 or 599 and the shared panel objects. The third loads two panorama lists, teleports
 * the player, and hides 578, 599, 614, 628–631 and 557.
 */
namespace Varwin {
    public partial class LogicOfScene219 : SceneLogic {
        /// <summary>
        /// Pulses object 630, then reveals object 578 plus panel objects 634, 636, 638, 633 and
        /// also 648, which the sibling handler for 628 does not show.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler12(object hand, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("vP1.~Lb*y8i?6CdMLbN7");
            logger.Log("q@k}Z@+Jj]rCP)jd?.uy");
            // Both choice handlers set this flag false, so any logic reading mozhno sees it
            // cleared once either choice is used.
            this.mozhno.Value = false;
            logger.Log(".UKc7jnMX;HB=f^Lw}[J");
            Collection.Get(631).Deactivate();
            logger.Log("XpioySsXtX,mBD`aW(%S");
            Collection.Get(628).Deactivate();
            logger.Log("m)]6d+RIz3[499FKf#l.");
            Collection.Get(629).Deactivate();
            logger.Log("w+}4IZVThIZRP!o/@X=5");
            // Each yield waits for the inner scaling coroutine to finish, so the object grows to
            // 0.3 over 0.1 s, then goes to 0.07907723 over 0.1 s, about 0.2 s in all, before it is
            // deactivated.
            yield return this.StartCoroutine(Collection.Get(630).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log("fhIZ`bT3XC7khbOt^AF0");
            yield return this.StartCoroutine(Collection.Get(630).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("`B@C0nYHj$UMk)(Ku{;2");
            Collection.Get(630).Deactivate();
            logger.Log("!#hojkfff?#N#:`5DFl-");
            Collection.Get(578).Activate();
            logger.Log("9|H2D$/0(l(@c2O!,lq]");
            // The same text is written to panel 634 by both choice handlers.
            Collection.Get(634).PanelText = "В процессе игры в каждом кабинете ты можешь повторить этот алгоритм";
            logger.Log("c7tj+V%8b%{/1^uU)$$r");
            Collection.Get(636).Activate();
            logger.Log("BP?{J.9v?nB/~n5o27eG");
            Collection.Get(638).Activate();
            logger.Log("FoE3~+%m|JZuvoV^|Nbe");
            Collection.Get(648).Activate();
            logger.Log("x-}?p40X#f#A#CIJsCP4");
            Collection.Get(633).Activate();
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Same sequence as OnObjectUsedHandler12 with object 628 pulsed instead of 630 and object
        /// 599 shown instead of 578; object 648 is not activated here.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler13(object hand, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("`[`H(R41^vrOJT~EGHdr");
            logger.Log("juYZ4-t_-m#},0UI{i]z");
            this.mozhno.Value = false;
            logger.Log("5/]-5~kw!QK%r6nL6jCx");
            Collection.Get(630).Deactivate();
            logger.Log("BKMJ/IhCxr)iu%-N4`d6");
            Collection.Get(631).Deactivate();
            logger.Log("zHSQ!dRrw5aNTHp_FDPH");
            Collection.Get(629).Deactivate();
            logger.Log("Y@F.E^F=}.ddfkkr;Cxe");
            yield return this.StartCoroutine(Collection.Get(628).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.3, 0.3, 0.3), 0.1f));
            logger.Log(",BDYyXQV_JSn2*:CrG4+");
            yield return this.StartCoroutine(Collection.Get(628).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.07907723, 0.07907723, 0.07907723), 0.1f));
            logger.Log("}03/7x9|Br;{dPrHhq|[");
            Collection.Get(628).Deactivate();
            logger.Log("r][guMbK{2v6Yk(NUq%h");
            Collection.Get(599).Activate();
            logger.Log("U]A9ecK`tk`ZQcMGdc/_");
            Collection.Get(634).PanelText = "В процессе игры в каждом кабинете ты можешь повторить этот алгоритм";
            logger.Log(")p0rxCU7QQ:t=68@gwBo");
            Collection.Get(636).Activate();
            logger.Log("*[;*QqN``u]D0.c@7:DD");
            Collection.Get(638).Activate();
            logger.Log("YTFvQ_H;3q~Hanx`)29F");
            Collection.Get(633).Activate();
            BlocklyLogger.ExitScope(logger);
        }

        /// <summary>
        /// Object 640 stays active for the whole panorama loading and is hidden only after both
        /// lists are processed.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler14(object hand, Wrapper sender) {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("9?L+6b=aa`kw:DN*w)*f");
            logger.Log("SZLG%f9Ih)C7{wT(P%/-");
            Collection.Get(640).Activate();
            logger.Log("2%?#Ez]Ck7Jb)9*n1bQt");
            // Panoramas in v_3e_pan load first, then those in v_4e_pan, with a 0.3 s real-time
            // pause after each; for example 3 and 4 entries give seven pauses, 2.1 s. An empty
            // list adds no wait.
            foreach (var panorama in this.v_3e_pan.Value) {
                logger.Log("JZ4iiKuk8t5jj$i6EM%n");
                panorama.Load();
                logger.Log("jrurEeife4A`u`aVG`zK");
                // WaitForSecondsRealtime ignores Time.timeScale, so the pause holds even when
                // scene time is scaled or paused.
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.3f));
            }
            logger.Log("B4JEE3ID;4;1|wtef{aa");
            foreach (var panorama in this.v_4e_pan.Value) {
                logger.Log("GH+o7KxbM-db3nFAew{d");
                panorama.Load();
                logger.Log("wC`y|/Rx5PCh!4?w64DM");
                yield return new UnityEngine.WaitForSecondsRealtime(DynamicCast.ConvertToFloat(0.3f));
            }
            logger.Log("D=(zJ?{PfP[h[:[U=Fe@");
            Collection.Get(640).Deactivate();
            logger.Log("])%,xqI9S?!T#:(*rk@s");
            // The teleport runs only after every panorama Load call has been issued.
            Collection.Get(6).PanoramaInteractionHandler_0_TeleportPlayerInPanorama();
            logger.Log("89Nc%-h9]=R%(:`UCkod");
            // Hides the objects shown by either choice handler, 578 and 599, along with the pulsed
            // objects 628–631.
            Collection.Get(557).Deactivate();
            logger.Log("p!O)w7=AVge2M!8pd3ib");
            Collection.Get(578).Deactivate();
            logger.Log("cy(.71$B(JiLVo1w*slB");
            Collection.Get(599).Deactivate();
            logger.Log("sT=G2z#I9l@mXFM6?pP7");
            Collection.Get(614).Deactivate();
            logger.Log("3@!pV`szYU0~U*3;as|~");
            Collection.Get(631).Deactivate();
            logger.Log("K@lpF?par|FovZ9BV]ra");
            Collection.Get(630).Deactivate();
            logger.Log("6hjA^DC?YIb8QK]oyl%,");
            Collection.Get(628).Deactivate();
            logger.Log("t!!(lQ^4~hNwE_P:bS08");
            Collection.Get(629).Deactivate();
            // The logger scope is closed only when the coroutine runs through to this line.
            BlocklyLogger.ExitScope(logger);
        }
    }
}
