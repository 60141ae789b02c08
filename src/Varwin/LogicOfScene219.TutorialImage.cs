/*
 * When an object is used, this coroutine updates the prompt on panel 634, makes object 2 drop from
 * both hands, clears mozhno and saves the sender's X and Z position. It then spins the sender,
 * shrinks it and deactivates it. After that it activates objects 628 to 631, moves every item in
 * primeri to the saved X/Z spot and starts move and scale animations on the four objects. Waited
 * steps run in order. The final animations are started together and are not waited on.
 */
using System.Collections.Generic;
using System.Collections;

using TMPro;
using UnityEngine;
using UnityEngine.Apple.ReplayKit;
using UnityEngine.Assertions;

using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data.ServerData;
using Varwin.PublicAPI;
using Varwin.PlatformAdapter;
using Varwin.Models.Data;
using Varwin.WWW;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        IEnumerator OnObjectUsedHandler11(dynamic hand, Wrapper sender)
        {
            // The logger scope stays open for the whole handler. Each Log call marks the step that
            // follows it, and ExitScope at the end closes the scope.
            var logger = BlocklyLogger.EnterScope("KLhxf=?b%e=N%fZz5rVY");
                                logger.Log("L},;]4yJ7`wKG-CjYsK;");
            Collection.Get(634).PanelText = "Выбери один из 4 этажей чтобы выбрать кабинет, в который ты хочешь попасть";
                                logger.Log("_EVDW69pjtYEH^du{a~3");
            // Yielding here holds the handler until the forced drop has finished, so mozhno is
            // cleared only after object 2 is out of both hands.
            yield return this.StartCoroutine(Collection.Get(2).ForceDropFromBothHands());
                                logger.Log("2.Yof^Xv38^I%L4s9p@!");
            mozhno.Value = false;
                                logger.Log("Gmkgm=W2]I5~6Z;(DN^$");
            // The sender's X and Z are stored in the shared kuda_kh and kuda_z values before the
            // sender is rotated, scaled and deactivated. The loop below reads them back.
            kuda_kh.Value = sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().PositionX;
                                logger.Log("ZAUfeSh8!,WL8+gUs-7Q");
            kuda_z.Value = sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().PositionZ;
                                logger.Log("Rbj5_D7:I]Sz${p}qj3(");
            // This yields until the full 360-degree turn around Y ends, so the shrink starts only
            // after the spin.
            yield return this.StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour>().RotateAroundAxisByAngleWithSpeed(Varwin.Core.Behaviours.ConstructorLib.RotateBehaviour.Axis.Y, 360, 720));
                                logger.Log("=3:td`!-rNm-I77wTQE8");
            // The sender scales toward an almost-zero vector and is yielded on, so it has visibly
            // vanished before Deactivate hides it.
            yield return this.StartCoroutine(sender.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.00001, 0.0000001, 0.00000001), 0.15f));
                                logger.Log("|.QBZpP1L[ViZ{-ibJ6+");
            sender.Deactivate();
                                logger.Log("wU3x`|Js;6^{11fk`%^c");
            // The four objects are activated before any of their move or scale coroutines are
            // started.
            Collection.Get(631).Activate();
                                logger.Log("OFaY#@H^ybndZ0OyKVL8");
            Collection.Get(630).Activate();
                                logger.Log("Uo{2M(Pv)@LymzpiHF/(");
            Collection.Get(628).Activate();
                                logger.Log("rw%%=C+KpSYd/4+a[wIT");
            Collection.Get(629).Activate();
                                logger.Log("rn-.bjKNlu)LSY#7)}JA");
            // Each item in primeri is placed at the saved X/Z but keeps its own Y. For example, an
            // item at height 1.5 ends up at (kuda_kh, 1.5, kuda_z).
            foreach (var button in primeri.Value)
            {
                                logger.Log("fAN,t0SdkD,OJ/XGG1U|");
                var positionY = button.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().PositionY;
                                logger.Log("2W2{-gczVb+XJDM:{/@:");
                button.GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().SetPosition((DynamicCast.ConvertToVector3(kuda_kh.Value, positionY, kuda_z.Value)));
            }
                                logger.Log("u=wB?|nn-i8a[9/{0S;|");
            // These coroutines are started without yield, so all four moves and scales run at the
            // same time. Objects 629 and 628 get -0.1 as the last argument, while 630 and 631 get
            // 0.1.
            this.StartCoroutine(Collection.Get(629).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.X, 0.2f, -0.1f));
                                logger.Log("Wq4ij[p0b`t[ndKQl65w");
            this.StartCoroutine(Collection.Get(628).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.X, 0.1f, -0.1f));
                                logger.Log("i2zxq5+K6.WhUu|9uLdm");
            this.StartCoroutine(Collection.Get(630).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.X, 0, 0.1f));
                                logger.Log("R|$P],`U$OsjXbPjY`G4");
            this.StartCoroutine(Collection.Get(631).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Varwin.Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.X, 0.1f, 0.1f));
                                logger.Log(":-JBlOQ7`{SIJN8caTJ:");
            this.StartCoroutine(Collection.Get(631).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                                logger.Log("Fy8}5;R~pDa+wQPbYc{{");
            this.StartCoroutine(Collection.Get(630).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                                logger.Log("H(bNt8gbT;kd?#If[pub");
            this.StartCoroutine(Collection.Get(628).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.12), 0.1f));
                                logger.Log("X{;:r6V`H72B5EfWKA4.");
            // Objects 628, 630 and 631 scale to a uniform 0.12, but 629 gets 0.2 on Z.
            this.StartCoroutine(Collection.Get(629).GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.ScaleBehaviour>().ScaleUpToForTime(DynamicCast.ConvertToVector3(0.12, 0.12, 0.2), 0.1f));
            // The scope closes as soon as the last coroutine is started, while the moves and
            // scales may still be running.
            BlocklyLogger.ExitScope(logger);
        }
    }
}
