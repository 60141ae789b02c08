// Stand-in for the VR platform's library objects that the scenes place (player, texts, panel, audio,
// video, point light, image, model, panorama, zone, the flying craft): small wrappers with just the
// members the scenes call, keeping their state so it can be printed.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Varwin.Types
{
    /// <summary>A library object whose actions have no state of their own: it counts each call by name.</summary>
    public class LibraryWrapper : Wrapper
    {
        public LibraryWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public Dictionary<string, int> Calls { get; } = new Dictionary<string, int>();

        protected void Record(string call) => Calls[call] = Calls.GetValueOrDefault(call) + 1;
    }

    public class PanelWrapper : Wrapper
    {
        public PanelWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public string PanelText { get; set; }
    }

    public class VideoPlayerWrapper : Wrapper
    {
        public VideoPlayerWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public bool Loaded { get; private set; }
        public string State { get; private set; } = "stopped";

        public void LoadVideo() => Loaded = true;

        /// <summary>
        /// The video counts as loaded and playing as soon as this routine runs, and it ends without
        /// waiting a frame; a real video needs time to load before it plays.
        /// </summary>
        public IEnumerator LoadAndPlay()
        {
            Loaded = true;
            State = "playing";
            yield break;
        }

        public IEnumerator Pause()
        {
            State = "paused";
            yield break;
        }

        public IEnumerator Stop()
        {
            State = "stopped";
            yield break;
        }
    }

    public class PanoramaWrapper : LibraryWrapper
    {
        public PanoramaWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public bool Loaded { get; private set; }

        public void Load() => Loaded = true;

        public void PanoramaInteractionHandler_0_TeleportPlayerInPanorama() => Record(nameof(PanoramaInteractionHandler_0_TeleportPlayerInPanorama));
    }

    /// <summary>The flying craft of the flight trainers (90:258, 100:6): the speeds the logic sets and the actions it calls.</summary>
    public class FlyingCraftWrapper : LibraryWrapper
    {
        public FlyingCraftWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public float Speed_to_up { get; set; }
        public float Speed_fly { get; set; }
        public float Speed_fly_z { get; set; }
        public float Rot_y { get; set; }
        public bool Stop_x { get; set; }
        public bool Stop_z { get; set; }

        public void stop__x() => Record(nameof(stop__x));
        public void stop__y() => Record(nameof(stop__y));
        public void stop__z() => Record(nameof(stop__z));
        public void can_farse() => Record(nameof(can_farse));
        public void Includ() => Record(nameof(Includ));
        public void nnInclud() => Record(nameof(nnInclud));
        public void Vert() => Record(nameof(Vert));
        public void Horiz() => Record(nameof(Horiz));
        public void Rotatee() => Record(nameof(Rotatee));
    }
}

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public static class Player
    {
        public enum AllowedStates
        {
            Allowed,
            Prohibited
        }
    }

    public class PlayerWrapper : LibraryWrapper
    {
        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public Player.AllowedStates IsWasdMovementAllowed { get; set; }

        /// <summary>The player stands where the target stands; the name of the target is kept.</summary>
        public string StandsAt { get; private set; }

        public void TeleportToObject(Wrapper target)
        {
            GameObject.transform.position = target.GameObject.transform.position;
            StandsAt = target.GameObject.name;
        }

        public IEnumerator ForceDropObjectInLeftHand() => Drop(nameof(ForceDropObjectInLeftHand));
        public IEnumerator ForceDropObjectInRightHand() => Drop(nameof(ForceDropObjectInRightHand));
        public IEnumerator ForceDropFromBothHands() => Drop(nameof(ForceDropFromBothHands));

        private IEnumerator Drop(string call)
        {
            Record(call);
            yield break;
        }
    }
}

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public class VTextWrapper : Wrapper
    {
        public VTextWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        private string text;

        /// <summary>Takes whatever the logic gives and shows it as text.</summary>
        public object BlocklyText
        {
            get => text;
            set => text = System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30
{
    public class AdvancedVTextWrapper : VText_176c93d4d27b4f769e31f784b49afb30.VTextWrapper
    {
        public AdvancedVTextWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public Color BackgroundColor { get; set; } = new Color(1, 1, 1);
    }
}

namespace Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3
{
    public class VarwinAudioWrapper : Wrapper
    {
        /// <summary>
        /// Every clip lasts one second here, whatever sound the object holds; a real audio object
        /// plays for the length of its own clip.
        /// </summary>
        public const float ClipLength = 1f;

        public VarwinAudioWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public bool Playing { get; private set; }
        public float Volume { get; set; } = 1;

        /// <summary>Starts the clip at once; the returned routine ends when the clip has played.</summary>
        public IEnumerator PlaySound()
        {
            Playing = true;
            return PlayToEnd();
        }

        public IEnumerator Stop()
        {
            Playing = false;
            yield break;
        }

        private IEnumerator PlayToEnd()
        {
            yield return new WaitForSecondsRealtime(ClipLength);
            Playing = false;
        }
    }
}

namespace Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68
{
    public class VPointLightWrapper : Wrapper
    {
        public VPointLightWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public float IntensityBlockly { get; set; } = 1;
    }
}

namespace Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47
{
    public class VarwinImageWrapper : Wrapper
    {
        public VarwinImageWrapper(GameObject gameObject) : base(gameObject)
        {
        }
    }
}

namespace Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb
{
    public class VarwinModelWrapper : Wrapper
    {
        public VarwinModelWrapper(GameObject gameObject) : base(gameObject)
        {
        }
    }
}

namespace Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a
{
    public class CustomZoneWrapper : Wrapper
    {
        public CustomZoneWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public event System.Action<Wrapper, Wrapper> Zone_0_ObjectEntered;

        /// <summary>An object enters the zone: the event names that object and this zone.</summary>
        public void Enter(Wrapper target) => Zone_0_ObjectEntered?.Invoke(target, this);
    }
}
