// The project's own objects, built as the example's prefabs: the round button, the joystick, the
// trash bin and the bubbles mirror between a host and its clients.
using System;
using System.IO;
using Example;
using UnityEngine;
using Varwin.Types.Bubbles_8df511c848624b76b103457a76c61ac8;
using Varwin.Types.TrashBin_13d02b1add34408fb53e6535dcf507e7;
using Xunit;

namespace Tests
{
    public class ObjectsTests
    {
        /// <summary>
        /// Captures what the runner prints while running the lines. The finally block puts the old
        /// writer back even when Execute throws. Console.SetOut swaps the writer for the whole
        /// process, so this depends on the test parallelisation being switched off for the
        /// assembly, as Scene87Tests does.
        /// </summary>
        private static string Logged(SceneRunner run, params string[] lines)
        {
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                run.Execute(lines);
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }

        /// <summary>
        /// Reads the Bubbles component of one peer; the tests read index 1 after a single join.
        /// </summary>
        private static Bubbles Effect(SceneRunner run, int peer) => run.Peers[peer].GetComponent<Bubbles>();

        /// <summary>
        /// A word where four numbers are expected must make the setter log an error that names the
        /// Color property. The colour set before it, green, must be kept.
        /// </summary>
        [Fact]
        public void ButtonColourSetToAWordLogsTheSettersErrorAndKeepsTheColour()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("object 131 roundbutton", "set 131 Color 0 1 0 1");
            var log = Logged(run, "set 131 Color red");
            Assert.Contains("Error", log);
            Assert.Contains("Color", log);
            Assert.Equal(new Color(0, 1, 0, 1), run[131].Color);
        }

        /// <summary>
        /// The bin's object lives on a child whose activeSelf is false, so the lookup has to
        /// include inactive children or VarwinObject_0 stays null.
        /// </summary>
        [Fact]
        public void TrashBinFindsItsObjectOnAnInactiveChild()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("object 9 trashbin");
            TrashBinWrapper bin = run[9];
            Assert.NotNull(bin.VarwinObject_0);
            Assert.False(bin.VarwinObject_0.gameObject.activeSelf);
        }

        /// <summary>
        /// The host's five changes are not on the client straight away: its amount is still 0 until
        /// one frame with its physics step has run.
        /// </summary>
        [Fact]
        public void HostsBubblesReachTheClientAtTheNextPhysicsStep()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene bubbles", "join", "host ParticlesAmount 40", "host EmissionRadius 0.5", "host StartSize 0.2",
                "host ParticlesLifetime 3", "host Color 0.2 0.6 1 1");
            Assert.Equal(0f, Effect(run, 1).ParticlesAmount);
            run.Execute("frames 1");
            var client = Effect(run, 1);
            Assert.Equal((40f, 0.5f, 0.2f, 3f), (client.ParticlesAmount, client.EmissionRadius, client.StartSize, client.ParticlesLifetime));
            Assert.Equal(new Color(0.2f, 0.6f, 1, 1), client.Color);
        }

        /// <summary>
        /// A single number where a colour needs four must log an error naming LeverColor and leave
        /// the yellow set before it unchanged.
        /// </summary>
        [Fact]
        public void LeverColourSetToANumberLogsTheSettersErrorAndKeepsTheColour()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("object 8 joystick", "set 8 LeverColor 1 1 0 1");
            var log = Logged(run, "set 8 LeverColor 5");
            Assert.Contains("LeverColor", log);
            Assert.Equal(new Color(1, 1, 0, 1), run[8].LeverColor);
        }

        /// <summary>
        /// The rows fit a deviation of the tilt over 30 degrees, capped at 1. An x of 30 gives a
        /// DeviationY of 1. An x of 45 is also capped to 1. An x of 350 reads as -10 degrees, so
        /// -10/30 = -1/3. The z axis drives DeviationX with the sign flipped: 330 is -30 and gives
        /// 1, while 15 gives -0.5.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 0, 0)]
        [InlineData(30, 0, 0, 1)]
        [InlineData(45, 0, 0, 1)]
        [InlineData(350, 0, 0, -1 / 3f)]
        [InlineData(0, 330, 1, 0)]
        [InlineData(0, 15, -0.5f, 0)]
        public void JoystickDeviationIsZeroUprightAndOneAtFullTilt(float x, float z, float deviationX, float deviationY)
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("object 129 joystick", $"tilt 129 {x} {z}");
            Assert.Equal(deviationX, (float)run[129].DeviationX, 4);
            Assert.Equal(deviationY, (float)run[129].DeviationY, 4);
        }

        /// <summary>
        /// IsPressed must follow the last press or release command, not stay latched after the
        /// first press.
        /// </summary>
        [Fact]
        public void ButtonIsPressedOnlyBetweenPressAndRelease()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("object 131 roundbutton", "press 131");
            Assert.True(run[131].IsPressed());
            run.Execute("release 131");
            Assert.False(run[131].IsPressed());
        }

        /// <summary>
        /// Each value, and each colour channel, crosses to the client only once it differs by more
        /// than a thousandth. With 0.0005 the client keeps its zeros and default(Color). With 0.002
        /// every value, including the lone alpha change, arrives after the next frame.
        /// </summary>
        [Fact]
        public void BubblesChangesUnderAThousandthStayOnTheHost()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene bubbles", "join", "host ParticlesAmount 0.0005", "host EmissionRadius 0.0005", "host StartSize 0.0005",
                "host ParticlesLifetime 0.0005", "host Color 0.0005 0.0005 0.0005 0.0005", "frames 1");
            var client = Effect(run, 1);
            Assert.Equal((0f, 0f, 0f, 0f), (client.ParticlesAmount, client.EmissionRadius, client.StartSize, client.ParticlesLifetime));
            Assert.Equal(default(Color), client.Color);

            run.Execute("host ParticlesAmount 0.002", "host EmissionRadius 0.002", "host StartSize 0.002",
                "host ParticlesLifetime 0.002", "host Color 0 0 0 0.002", "frames 1");
            Assert.Equal((0.002f, 0.002f, 0.002f, 0.002f), (client.ParticlesAmount, client.EmissionRadius, client.StartSize, client.ParticlesLifetime));
            Assert.Equal(new Color(0, 0, 0, 0.002f), client.Color);
        }

        /// <summary>
        /// The peer joins after the host has already changed its values and run a frame. It must
        /// start with those values, not defaults, and then go on receiving updates like any client.
        /// </summary>
        [Fact]
        public void LateJoinersEffectShowsTheHostsValuesAndFollowsLaterChanges()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene bubbles", "host ParticlesAmount 40", "host Color 1 0 0 1", "frames 1", "join");
            Assert.Equal(40f, Effect(run, 1).ParticlesAmount);
            Assert.Equal(new Color(1, 0, 0, 1), Effect(run, 1).Color);

            run.Execute("host StartSize 0.3", "frames 1");
            Assert.Equal((40f, 0.3f), (Effect(run, 1).ParticlesAmount, Effect(run, 1).StartSize));
        }
    }
}
