/*
 * Scene logic that drives one interactive scene through coroutines started by events. PrepareScene
 * hides a fixed set of objects and locks WASD movement, Setup starts the intro on object 307, and
 * Events binds the handler coroutines by name to object-use events and to zone-entry events. Using
 * object 308 unlocks movement and reveals objects 363 and 320. Several other used objects then
 * write a label into object 363. The zone handlers react only to particular objects entering: they
 * swap which objects are visible, move object 64, recolour objects, and the last one loads another
 * scene after a delay.
 */
using System.Collections;
using UnityEngine;
using System;

using System.Collections.Generic;
using Varwin;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types;
using Varwin.PublicSDK;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Blockly.Cpp;

namespace Varwin {
  /// <summary>
  /// Every handler below is reached only through the name string passed to
  /// LogicUtils.AddEventHandler in Events, so each method name must stay equal to the string that
  /// registers it.
  /// </summary>
  public class LogicOfScene89: SceneLogic {
    /// <summary>
    /// Bound to the use event of object 308, which it deactivates itself along with object 307. It
    /// re-enables the WASD movement that PrepareScene prohibited and shows object 363, the text
    /// target of handlers 2 to 7. Object 320 is shown for two real-time seconds only.
    /// </summary>
    private IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender) {
      IBlocklyLogger logger = BlocklyLogger.EnterScope("pF3TJ$^XXw$5}YVEK)]A");
      logger.Log("|uY$fF*846|A1`SgD?Up");
      Collection.Get(307).Deactivate();
      logger.Log("x634d[;?eg8LR-Z/H]~R");
      Collection.Get(308).Deactivate();
      logger.Log("UV2^A,gwjYc4cnl9et7$");
      // The allowed state is fetched by its full key string and cast to dynamic, so the
      // assignment's type is resolved at run time rather than checked at compile time.
      Collection.Get(2).IsWasdMovementAllowed = (dynamic)DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Allowed");
      logger.Log("G3k-?|^y+94v`IP/=MrF");
      Collection.Get(363).Activate();
      logger.Log("},.`-PrAH5m8xFH5Aw9;");
      Collection.Get(320).Activate();
      logger.Log("s6;(0VsL;UrkLyWuE.pt");
      // WaitForSecondsRealtime counts unscaled time, so the two seconds pass even if
      // Time.timeScale is changed.
      yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(2));
      logger.Log("z+Dq}8o@Rl0G?`O-5*0r");
      Collection.Get(320).Deactivate();
      BlocklyLogger.ExitScope(logger);
    }

    /// <summary>
    /// Handlers 2 to 7 share one pattern: each is bound to a different object's use event and
    /// overwrites the text of object 363. The last object used therefore decides what 363 shows.
    /// </summary>
    private IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender) {
      IBlocklyLogger logger1 = BlocklyLogger.EnterScope("m!wCJ6d=o`?{Yzgs.bTg");
      logger1.Log("^9$Vjb/Mwme}qNeo02wY");
      Collection.Get(363).BlocklyText = "бензол";
      BlocklyLogger.ExitScope(logger1);
      // yield break finishes the coroutine at once; it exists only so the method can be an
      // IEnumerator like the other handlers.
      yield break;
    }

    private IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender) {
      IBlocklyLogger logger2 = BlocklyLogger.EnterScope("/lh[#[Krs3*p9$K9Rtss");
      logger2.Log("|cx(|X6!DoFN})HiW%U,");
      Collection.Get(363).BlocklyText = "лакмус";
      BlocklyLogger.ExitScope(logger2);
      yield break;
    }

    private IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender) {
      IBlocklyLogger logger3 = BlocklyLogger.EnterScope("!J@bS3xms.k(W6[(?jHX");
      logger3.Log("/}=H5]e+ho#zmWb9nhKJ");
      Collection.Get(363).BlocklyText = "колба для сбора бром бензола";
      BlocklyLogger.ExitScope(logger3);
      yield break;
    }

    private IEnumerator OnObjectUsedHandler5(object hand, Wrapper sender) {
      IBlocklyLogger logger4 = BlocklyLogger.EnterScope("lKBUvg{}qqFt:wgZC:R0");
      logger4.Log("2C,!zil=+79uoNzO%da3");
      Collection.Get(363).BlocklyText = "вода";
      BlocklyLogger.ExitScope(logger4);
      yield break;
    }

    private IEnumerator OnObjectUsedHandler6(object hand, Wrapper sender) {
      IBlocklyLogger logger5 = BlocklyLogger.EnterScope("aT@]CgO5Z:C::9;e-9?}");
      logger5.Log("u*0y.cXa=9ku/Tk`w90t");
      Collection.Get(363).BlocklyText = "AgNO3";
      BlocklyLogger.ExitScope(logger5);
      yield break;
    }

    private IEnumerator OnObjectUsedHandler7(object hand, Wrapper sender) {
      IBlocklyLogger logger6 = BlocklyLogger.EnterScope("zT#aJ0Q`1V+UL9Km4!!b");
      logger6.Log("$bn}A}AYsl%ux5}A.x.q");
      Collection.Get(363).BlocklyText = "бром";
      BlocklyLogger.ExitScope(logger6);
      yield break;
    }

    /// <summary>
    /// Zone 309 carries four handlers, and all of them run for every entry; the equality check
    /// picks the one that matches the entering object.
    /// </summary>
    private IEnumerator Zone_0_ObjectEnteredHandler1(Wrapper zoneTarget, Wrapper sender) {
      IBlocklyLogger logger = BlocklyLogger.EnterScope("h-pb:@R]VPDrA%lRx8pB");
      logger.Log("tN2f#u`_AgbAn4raC:!T");
      if(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(56)))) {
        logger.Log("-d`-qMDBzF38@Tyc[1LH");
        // Both hands are emptied, left then right, each waited on in turn, before object 56 is
        // deactivated, so the player is not left holding a hidden object.
        yield return StartCoroutine(Collection.Get(2).ForceDropObjectInLeftHand());
        logger.Log("?{h1Xz9UAdLTVzfc2Jrt");
        yield return StartCoroutine(Collection.Get(2).ForceDropObjectInRightHand());
        logger.Log("K^:i,wh#x-CM%gtcH%?D");
        Collection.Get(56).Deactivate();
        logger.Log("nc*s;+|Bk=Q)l!C22e~T");
        Collection.Get(314).Activate();
        logger.Log("X6g^KIq?@UMzSU~AE)?.");
        Collection.Get(62).Activate();
        logger.Log("%-8j*.9:P?V8LA]y9MzL");
        // Object 314 stays visible for one real-time second, while object 62 stays active until
        // handler 2 deactivates it.
        yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
        logger.Log("`uI-5K{+l/Vf:fvj:kG,");
        Collection.Get(314).Deactivate();
      }
      BlocklyLogger.ExitScope(logger);
    }

    private IEnumerator Zone_0_ObjectEnteredHandler2(Wrapper zoneTarget, Wrapper sender) {
      IBlocklyLogger logger7 = BlocklyLogger.EnterScope("He5Aaz^}OuU2c]FnG7yC");
      logger7.Log("K.6ok;8w-/thbLHq+W_J");
      // Hides object 62, which handler 1 showed, so this step reads as the next stage after object
      // 56 has entered.
      if(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(335)))) {
        logger7.Log("b)u:{Eylx!#+@omEM1GM");
        Collection.Get(336).Deactivate();
        logger7.Log("_!F48`8wA7|p8ZtKwuP{");
        Collection.Get(346).Activate();
        logger7.Log("V#;OyNO#vbb[?i12~rj1");
        Collection.Get(62).Deactivate();
      }
      BlocklyLogger.ExitScope(logger7);
      yield break;
    }

    private IEnumerator Zone_0_ObjectEnteredHandler3(Wrapper zoneTarget, Wrapper sender) {
      IBlocklyLogger logger8 = BlocklyLogger.EnterScope(")uS/NHQ{[:dg=ZPIQ6`=");
      logger8.Log(",mmj3AKd[t6;s,SBuO7$");
      if(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(347)))) {
        logger8.Log("3PaVESs54V-X5|wmIF9b");
        Collection.Get(349).Deactivate();
        logger8.Log("[y;hb4v5`EaHC(:H7^I`");
        Collection.Get(84).Activate();
      }
      BlocklyLogger.ExitScope(logger8);
      yield break;
    }

    /// <summary>
    /// Handler 4 on zone 309 reacts to object 64: it frees the player's hands, places object 64 on
    /// object 83's position and rotation, and after one second tints object 342.
    /// </summary>
    private IEnumerator Zone_0_ObjectEnteredHandler4(Wrapper zoneTarget, Wrapper sender) {
      IBlocklyLogger logger = BlocklyLogger.EnterScope(")M6;p+9b8pLLG$+wRxm6");
      logger.Log("q7}Tku`LPmUS{y%TUtp4");
      if(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(64)))) {
        logger.Log(".#9*1Vd*|iL4;F7;?a=B");
        yield return StartCoroutine(Collection.Get(2).ForceDropObjectInLeftHand());
        logger.Log("??5Q)MNoOcKngJP;u=s]");
        yield return StartCoroutine(Collection.Get(2).ForceDropObjectInRightHand());
        logger.Log("1R]Q9~axiN6X{]kcBU%x");
        // Teleport and rotate both take object 83 as reference, giving object 64 its position and
        // then its orientation.
        Collection.Get(64).GetBehaviour<MotionBehaviour>().TeleportTo(Collection.Get(83));
        logger.Log("`:ynnZGQvAzhsh!+X4j~");
        Collection.Get(64).GetBehaviour<RotateBehaviour>().RotateAsObject(Collection.Get(83));
        logger.Log("gZ!puIY5?[QqH^~M@g,a");
        yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(1));
        logger.Log("-2ZtnVb^+I%2jn[KApM#");
        // Each channel is 1.0f times a factor, so the colour is (0.69, 0.47, 0) with full alpha,
        // an orange tone.
        Collection.Get(342).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(1.0f * 0.69f, 1.0f * 0.47f, 1.0f * 0, 1f));
      }
      BlocklyLogger.ExitScope(logger);
    }

    /// <summary>
    /// Bound to zone 418 rather than 309, and acts only when object 53 enters.
    /// </summary>
    private IEnumerator Zone_0_ObjectEnteredHandler5(Wrapper zoneTarget, Wrapper sender) {
      IBlocklyLogger logger = BlocklyLogger.EnterScope("3$D2JjTk}CS_4?#TUCI2");
      logger.Log("{8SZoZu^@ZB5Nqv:|`eR");
      if(VCompare.NotEmpty(VCompare.Equals(zoneTarget, Collection.Get(53)))) {
        logger.Log("/~?DCJKr0.7pSAdrX+-v");
        // Object 361 becomes pure white (1, 1, 1) and object 358 becomes (0.98, 0.44, 0.44), a
        // light red.
        Collection.Get(361).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(1.0f * 1, 1.0f * 1, 1.0f * 1, 1f));
        logger.Log("@|JHklJ@bOWTT/F%O|#1");
        Collection.Get(358).GetBehaviour<VisualizationBehaviour>().ChangeObjectColor(new Color(1.0f * 0.98f, 1.0f * 0.44f, 1.0f * 0.44f, 1f));
        logger.Log("B-.sUX!j~|(vAR$axYJC");
        // After ten real-time seconds and one further frame, the scene is replaced by the one with
        // the given identifier.
        yield return new WaitForSecondsRealtime(DynamicCast.ConvertToFloat(10));
        logger.Log("GyyGj%8`o+nR]^?!sVN4");
        yield return null;
        Scene.Load("e700b668-3d0b-425d-925a-3e1af32c7620");
      }
      BlocklyLogger.ExitScope(logger);
    }

    /// <summary>
    /// Runs the setup steps in a nested coroutine and waits until a shared counter drops back to
    /// zero before it finishes.
    /// </summary>
    protected override IEnumerator PrepareScene() {
      int runningCoroutinesCounter = 0;
      // Activates the player (object 2), prohibits WASD movement, and deactivates every object
      // that the handlers later show, so each one starts hidden.
      IEnumerator prepareLogics() {
        IBlocklyLogger logger = BlocklyLogger.EnterScope("1[qykk!/{_s]Ga+W-1_J");
        logger.Log("NrgP7B^94Y?.=UetG1)$");
        logger.Log("*hXX7X]ev+EIcKNRy}QJ");
        Collection.Get(2).Activate();
        logger.Log("YrE?l?_=zvS?b4fs{IDj");
        Collection.Get(2).IsWasdMovementAllowed = (dynamic)DynamicValueDictionary.Get("Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player.AllowedStates.Prohibited");
        logger.Log("-2r1$I4.v#L*%V(Y^#`C");
        Collection.Get(363).Deactivate();
        logger.Log("$vNiP{@9fa}*Yl~2#~Oh");
        Collection.Get(199).Deactivate();
        logger.Log("JmRWw)Yew(Kc]Xu2^JF/");
        Collection.Get(320).Deactivate();
        logger.Log("qVrf~NFlK0._qq^JPZ}Z");
        Collection.Get(322).Deactivate();
        logger.Log("MhuG$M/jkVdXeisC})Qx");
        Collection.Get(325).Deactivate();
        logger.Log("$E%s[k0VH30!fu]y:szE");
        Collection.Get(314).Deactivate();
        logger.Log("]`5k=VOn7*smcXv*=zJ_");
        Collection.Get(62).Deactivate();
        logger.Log("$|%0YE,Swu*St];PftK@");
        Collection.Get(346).Deactivate();
        logger.Log("[P1g]nSeoLKY;=Z6Ppgt");
        Collection.Get(84).Deactivate();
        BlocklyLogger.ExitScope(logger);
        // Decrementing before the final yield lets the outer WaitWhile end as soon as all the
        // setup steps are done.
        runningCoroutinesCounter--;
        yield return null;
      }
      // The counter is raised before StartCoroutine. Unity runs a started coroutine up to its
      // first yield at once, so here the counter is already back to zero by the time WaitWhile
      // first checks it.
      runningCoroutinesCounter++;
      StartCoroutine(prepareLogics());
      yield return new WaitWhile(() => runningCoroutinesCounter > 0);
    }

    protected override void OnPlatformModeChangedToVr() {
    }

    protected override void OnPlatformModeChangedToDesktop() {
    }

    /// <summary>
    /// PlayIntro is started without waiting, so Setup returns while the intro still plays.
    /// </summary>
    protected override void Setup() {
      StartCoroutine(PlayIntro());
    }

    /// <summary>
    /// Registers the handlers by event name and method name. Zone 309 gets four entry handlers and
    /// zone 418 one; the others are use events on the InteractionBehaviour of single objects.
    /// </summary>
    protected override void Events() {
      IBlocklyLogger logger9 = BlocklyLogger.EnterScope("bJB%6jHhG.FO|r!-zfti");
      logger9.Log("J4bmRKK?TvyT))SD*nqy");
      LogicUtils.AddEventHandler(this, Collection.Get(308).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
      logger9.Log("]f_n{_AJxrTI~m{U!IHO");
      LogicUtils.AddEventHandler(this, Collection.Get(56).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
      logger9.Log("/uR_Rg(Yt@d[?xMqO5W8");
      LogicUtils.AddEventHandler(this, Collection.Get(357).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
      logger9.Log("X*8{i7#N)ynx7q#*^$Gk");
      // For zones the event is bound on the object itself, not on its InteractionBehaviour.
      LogicUtils.AddEventHandler(this, Collection.Get(309), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler1");
      logger9.Log("hV7Hf4]14p9NF2g{Jwhw");
      LogicUtils.AddEventHandler(this, Collection.Get(53).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
      logger9.Log("He$:w1jjD5/GxM(14;nm");
      LogicUtils.AddEventHandler(this, Collection.Get(331).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
      logger9.Log("bVG9VRU(NcMf__@~^f5J");
      LogicUtils.AddEventHandler(this, Collection.Get(360).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
      logger9.Log(")=BR10DABR`t-YBk7bm8");
      LogicUtils.AddEventHandler(this, Collection.Get(309), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler2");
      logger9.Log("@scsr{U9vs]:Qt}CT;rE");
      LogicUtils.AddEventHandler(this, Collection.Get(335).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
      logger9.Log(";UjS]ndsUcXW*Fz.SAqI");
      LogicUtils.AddEventHandler(this, Collection.Get(309), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler3");
      logger9.Log("AH~$j%:6Fm{U=-cf{F^2");
      LogicUtils.AddEventHandler(this, Collection.Get(309), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler4");
      logger9.Log(")^R9]5m%J$FPP#Z=Jx9b");
      LogicUtils.AddEventHandler(this, Collection.Get(418), "Zone_0_ObjectEntered", "Zone_0_ObjectEnteredHandler5");
      BlocklyLogger.ExitScope(logger9);
    }

    /// <summary>
    /// Waits for object 307's LoadAndPlay to finish, then closes the log scope and yields one more
    /// frame. Handler 1 deactivates object 307 when object 308 is used.
    /// </summary>
    private IEnumerator PlayIntro() {
      IBlocklyLogger logger = BlocklyLogger.EnterScope("W|p;MPLObhRgbW~c9.9A");
      logger.Log("f[_m]oY7UlA.q/XftUiT");
      logger.Log("BO-=eV5;%T%dz1lkdx-?");
      yield return StartCoroutine(Collection.Get(307).LoadAndPlay());
      BlocklyLogger.ExitScope(logger);
      yield return null;
    }
  }
}
