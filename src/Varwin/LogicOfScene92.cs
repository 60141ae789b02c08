/*
 * Scene logic that prepares four videos, then binds the "used" event of four interactive objects
 * to handlers. PrepareScene calls LoadVideo on objects 105, 95, 102 and 104. Events subscribes
 * handlers 1 to 4 to objects 106, 110, 108 and 112. Handlers 1 to 3 stop one video and then play
 * or pause another, while handler 4 switches to a different scene. Every method opens a logger
 * scope, logs once before each step and closes the scope at the end.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.Timeline;
using UnityEngine.Video;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using Varwin;
using Varwin.Types;
using Varwin.Public;
using Varwin.Data;
using Collections = Varwin.Public.Collections;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Core.Behaviours;
using Random = UnityEngine.Random;
namespace Varwin
{
    public class LogicOfScene92 : SceneLogic
    {
        #region On Object Used (button 1)
        /// <summary>
        /// Runs when object 106 is used. It waits until the stop coroutine of video 95 finishes,
        /// and only then loads and plays video 105.
        /// </summary>
        private IEnumerator OnObjectUsedHandler1(dynamic hand, Wrapper sender)
        {
            IBlocklyLogger __logger = BlocklyLogger.EnterScope("c9a)B:#+5BVxa`ntOIp_");
            __logger.Log("+Kth.+nio;(sYg4^M5.F");
yield return StartCoroutine(Collection.Get(95).Stop());
            __logger.Log("b_N!:wqP(%T.fn56vw+)");
yield return StartCoroutine(Collection.Get(105).LoadAndPlay());
            BlocklyLogger.ExitScope(__logger);
            yield break;
        }
        #endregion

        #region On Object Used (button 2)
        /// <summary>
        /// Runs when object 110 is used. It stops video 95 and pauses video 105, so neither video
        /// is left playing.
        /// </summary>
        private IEnumerator OnObjectUsedHandler2(dynamic hand, Wrapper sender)
        {
            IBlocklyLogger __logger = BlocklyLogger.EnterScope("y-YUe-R`ae$3^%k8[Q6-");
            __logger.Log("F{$sCt;n1j`Z3x+Kn^r}");
yield return StartCoroutine(Collection.Get(95).Stop());
            __logger.Log(";$.@zo^lLp0*#Q+^$wj/");
yield return StartCoroutine(Collection.Get(105).Pause());
            BlocklyLogger.ExitScope(__logger);
            yield break;
        }
        #endregion

        #region On Object Used (button 3)
        /// <summary>
        /// Runs when object 108 is used. It mirrors handler 1 with the videos swapped: 105 is
        /// stopped before 95 is loaded and played.
        /// </summary>
        private IEnumerator OnObjectUsedHandler3(dynamic hand, Wrapper sender)
        {
            IBlocklyLogger __logger = BlocklyLogger.EnterScope("#h#*H}ZjJ+`o#gGT^56M");
            __logger.Log("+(gNeW3$w.2Pm/3]b|A0");
yield return StartCoroutine(Collection.Get(105).Stop());
            __logger.Log("iT2Z)w{:Kk`3kyZf$P/y");
yield return StartCoroutine(Collection.Get(95).LoadAndPlay());
            BlocklyLogger.ExitScope(__logger);
            yield break;
        }
        #endregion

        #region On Object Used (zoom)
        /// <summary>
        /// Runs when object 112 is used. It yields one frame before asking for the scene with the
        /// given identifier to load.
        /// </summary>
        private IEnumerator OnObjectUsedHandler4(dynamic hand, Wrapper sender)
        {
            IBlocklyLogger __logger = BlocklyLogger.EnterScope("+~jSz$B-IR+QLDG|rP}e");
            __logger.Log("Sm-WJg:B#NpG#t`N*(+`");
yield return null;
Scene.Load(@"e700b668-3d0b-425d-925a-3e1af32c7620");
            BlocklyLogger.ExitScope(__logger);
            yield break;
        }
        #endregion
        #region Подготовка сцены
        /// <inheritdoc />
        protected override IEnumerator PrepareScene()
        {
            // Запускаем корутины
            var runningCoroutinesCounter = 0;
            // The counter is raised before StartCoroutine because the local coroutine runs
            // synchronously up to its first yield. With no yield before its decrement, the counter
            // goes from 1 to 0 inside StartCoroutine, so the wait loop below is skipped.
            runningCoroutinesCounter++;
            StartCoroutine(prepareLogics());

            while (runningCoroutinesCounter > 0)
            {
                yield return null;
            }
            yield return true;

            IEnumerator prepareLogics()
            {
                IBlocklyLogger __logger = BlocklyLogger.EnterScope("X#}S?zmNeq{bl{RoG1/|");
                __logger.Log("cZJG$d+H~YIk~k(^lohq");
                __logger.Log("Z9%;]R9}3xPFz;s{*[ny");
// LoadVideo is called directly rather than through StartCoroutine, so preparation does not wait on
// whatever it starts.
Collection.Get(105).LoadVideo();
                __logger.Log("Q4@(G8-ELovwx1LpeV(.");
Collection.Get(95).LoadVideo();
                __logger.Log("NFEl+n9RjX28Q.O(bGax");
Collection.Get(102).LoadVideo();
                __logger.Log("GU_+.WF-7VxlS)W?fHQx");
Collection.Get(104).LoadVideo();
                BlocklyLogger.ExitScope(__logger);
                // This decrement is what lets the wait loop in PrepareScene end.
                runningCoroutinesCounter--;
                yield return null;
            }
        }
        #endregion
        #region Быстрое управление режимом десктопа и VR
        /// <inheritdoc />
        protected override void OnPlatformModeChangedToVr()
        {
        }
        /// <inheritdoc />
        protected override void OnPlatformModeChangedToDesktop()
        {
        }
        #endregion
        #region Настройка сцены
        protected override void Setup()
        {
        }
        #endregion
        #region Подписка на события сцены
        protected override void Events()
        {
IBlocklyLogger __logger = BlocklyLogger.EnterScope("wCIlQuqHMNmYfN+I$km(");
__logger.Log("m/(5?7GShmfb1|~}|Icq");
 // Handlers are passed by method name as strings. If one of the private handler methods above is
 // renamed, its string here must change to match.
 LogicUtils.AddEventHandler(this, Collection.Get(106).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
__logger.Log(".qrExilWP)gA1-q0/9dZ");
 LogicUtils.AddEventHandler(this, Collection.Get(110).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
__logger.Log("E(i^f5tLGB9XqZ/+AWEG");
 LogicUtils.AddEventHandler(this, Collection.Get(108).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
__logger.Log("|swM,ARk~@s_5*zVaX2[");
 LogicUtils.AddEventHandler(this, Collection.Get(112).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
BlocklyLogger.ExitScope(__logger);
        }
        #endregion
    }
}
