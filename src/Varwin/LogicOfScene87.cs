/*
 * Wires interaction events on scene objects to coroutine handlers. Touching object 38, 36 or 34
 * tints that object green. Using object 38, 36, 34 or 52 loads a different scene. When the object
 * found by its wrapper type name reports it is no longer touched, the sender is reset to grey.
 * Events registers every binding by handler name through LogicUtils.AddEventHandler, and each
 * handler opens a BlocklyLogger scope, logs, acts and then closes that scope.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.PublicSDK;
using Varwin.WWW;


namespace Varwin
{
	public class LogicOfScene87 : SceneLogic
{
    /// <summary>
    /// Colours object 38, the same object whose touch event is bound to this handler, with RGBA
    /// (0.03, 1, 0, 1). The yield break makes the coroutine finish in a single step.
    /// </summary>
    IEnumerator OnObjectTouchedHandler1(Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("G|25V%@EH)a/4[:3+L,=");
        bindingLogger.Log("4IS2zl8h^x^Q!@.2]gka");
        Collection.Get(38).BackgroundColor = new UnityEngine.Color(0.03f, 1.0f, 0f, 1.0f);
        BlocklyLogger.ExitScope(bindingLogger);
        yield break;
    }

    /// <summary>
    /// Does the same as the first touch handler, but for object 36, which is the object whose touch
    /// event is bound here.
    /// </summary>
    IEnumerator OnObjectTouchedHandler2(Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("p1ftN[oV7}cA5UXWAayB");
        bindingLogger.Log("K7j1rKF-u[#=9t/$RL,,");
        Collection.Get(36).BackgroundColor = new UnityEngine.Color(0.03f, 1.0f, 0f, 1.0f);
        BlocklyLogger.ExitScope(bindingLogger);
        yield break;
    }

    /// <summary>
    /// Does the same as the first touch handler, but for object 34, which is the object whose touch
    /// event is bound here.
    /// </summary>
    IEnumerator OnObjectTouchedHandler3(Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("(N-L+6*e:s#pScyiOi.G");
        bindingLogger.Log("c[tXPX!Y]J?Pd4tU[s+]");
        Collection.Get(34).BackgroundColor = new UnityEngine.Color(0.03f, 1.0f, 0f, 1.0f);
        BlocklyLogger.ExitScope(bindingLogger);
        yield break;
    }

    /// <summary>
    /// Waits one frame with yield return null before calling Scene.Load, so the load happens on the
    /// next frame rather than inside the event call. The logger scope is closed only after
    /// Scene.Load returns.
    /// </summary>
    IEnumerator OnObjectUsedHandler1(object hand, Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("zNXAU+`x,16_P@ke6orD");
        bindingLogger.Log("h(-OQ!0?mA%.hl#MIr7C");
        yield return null;
        Scene.Load("8bfce94a-9b94-4ce2-b08a-f83ef13e6622");
        BlocklyLogger.ExitScope(bindingLogger);
    }

    /// <summary>
    /// Has the same frame wait and scope order as the first use handler, bound to object 36 with
    /// its own scene id.
    /// </summary>
    IEnumerator OnObjectUsedHandler2(object hand, Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("Ja?BX?!(vf6d@@vQftr%");
        bindingLogger.Log("4{jDNVG{$`86nA}G$qdO");
        yield return null;
        Scene.Load("0e46dc19-02f0-4a99-908b-c5607aad235a");
        BlocklyLogger.ExitScope(bindingLogger);
    }

    /// <summary>
    /// Has the same frame wait and scope order as the first use handler, bound to object 34 with
    /// its own scene id.
    /// </summary>
    IEnumerator OnObjectUsedHandler3(object hand, Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("_7E~D%e!tW}Uz7v/QLeM");
        bindingLogger.Log("kR-boQMJr5Wq4;f:2!Mm");
        yield return null;
        Scene.Load("443dd5be-18d4-43df-aade-ecb7b17af93f");
        BlocklyLogger.ExitScope(bindingLogger);
    }

    /// <summary>
    /// Has the same frame wait and scope order as the first use handler, bound to object 52, which
    /// has no touch binding.
    /// </summary>
    IEnumerator OnObjectUsedHandler4(object hand, Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("HN=(qsWw34DQ@?ZMOnB!");
        bindingLogger.Log("WCJq!|yC8HC2nL^AKr/f");
        yield return null;
        Scene.Load("3e764499-8b87-400f-914b-5587bd764c20");
        BlocklyLogger.ExitScope(bindingLogger);
    }

    /// <summary>
    /// Casts to dynamic so BackgroundColor is resolved at run time on whichever wrapper raised the
    /// event, setting it to an even grey of 0.73 per channel.
    /// </summary>
    IEnumerator OnObjectNotTouchedHandler1(Wrapper sender)
    {
        var bindingLogger = BlocklyLogger.EnterScope("8MIc`rKBLEWi@A7j:P+#");
        bindingLogger.Log("q.0N+sb~+rYaX6z/aOrn");
        ((dynamic)sender).BackgroundColor = new UnityEngine.Color(0.7299999999999999f, 0.7299999999999999f, 0.7299999999999999f, 1.0f);
        BlocklyLogger.ExitScope(bindingLogger);
        yield break;
    }



    protected override System.Collections.IEnumerator PrepareScene()
    {
        int runningCoroutinesCounter = 0;
        while (runningCoroutinesCounter > 0)
        {
            yield return null;
        }

        // Returns true as the final yielded value once the counter loop exits.
        yield return true;
    }

    
    protected override void OnPlatformModeChangedToVr()
    {
    }

    protected override void OnPlatformModeChangedToDesktop()
    {
    }

    protected override void Setup()
    {
    
    }

    /// <summary>
    /// Handler names go through nameof, so renaming a handler method keeps its binding. The event
    /// names are plain strings that must match the InteractionBehaviour events. Objects 38, 36 and
    /// 34 each get a touch binding and a use binding.
    /// </summary>
    protected override void Events()
    {
        var bindingLogger = BlocklyLogger.EnterScope("Ya,*E.,Jqtcpdo@#D{p6");
        bindingLogger.Log("B7)1^MB7^6ub,s!_Z`B:");
        LogicUtils.AddEventHandler(this, Collection.Get(38).GetBehaviour<InteractionBehaviour>(), "OnObjectTouched", nameof(OnObjectTouchedHandler1));
        bindingLogger.Log("7FFQi?E]LE3m@e{+RFQ~");
        LogicUtils.AddEventHandler(this, Collection.Get(38).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", nameof(OnObjectUsedHandler1));
        bindingLogger.Log("R8Vq2d-TTADrbBrk}$lQ");
        LogicUtils.AddEventHandler(this, Collection.Get(36).GetBehaviour<InteractionBehaviour>(), "OnObjectTouched", nameof(OnObjectTouchedHandler2));
        bindingLogger.Log("NKHcrsHhH;Q6kQlS7z_k");
        LogicUtils.AddEventHandler(this, Collection.Get(36).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", nameof(OnObjectUsedHandler2));
        bindingLogger.Log("pcPEUBIIXMVQF?~n[`}l");
        LogicUtils.AddEventHandler(this, Collection.Get(34).GetBehaviour<InteractionBehaviour>(), "OnObjectTouched", nameof(OnObjectTouchedHandler3));
        bindingLogger.Log("#SQ$I-~m+J1tn%,cVgNY");
        LogicUtils.AddEventHandler(this, Collection.Get(34).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", nameof(OnObjectUsedHandler3));
        bindingLogger.Log("dF}nV63b;EHKWY4?Vho;");
        // Looks up this object by its wrapper type name rather than by numeric id. The handler
        // takes its target from sender.
        LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectNotTouched", nameof(OnObjectNotTouchedHandler1));
        bindingLogger.Log("yS6TLzGMtAFuPsq;X@a.");
        LogicUtils.AddEventHandler(this, Collection.Get(52).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", nameof(OnObjectUsedHandler4));
        BlocklyLogger.ExitScope(bindingLogger);
    }
}
}
