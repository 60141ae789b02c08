// Scene 100, the flight trainer: joystick and button control of the craft, its engine buttons, the
// exit button, and the axis and tilt loops that Setup starts, run through the example's host.
using System.IO;
using Example;
using Varwin;
using Xunit;

namespace Tests
{
    public class Scene100Tests
    {
        /// <summary>
        /// Builds a fresh runner for scene 100 with the craft 6, the player 2, joysticks 129 and
        /// 130, and round buttons 131, 138 and 158, then runs the test's own lines. Nothing is
        /// shared between tests.
        /// </summary>
        private static SceneRunner Start(params string[] lines)
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 100", "object 6 craft", "object 2 player", "object 129 joystick", "object 130 joystick",
                "object 131 roundbutton", "object 138 roundbutton", "object 158 roundbutton");
            run.Execute(lines);
            return run;
        }

        /// <summary>
        /// With only the joysticks tilted, one frame sets all four speeds from their tilt. After
        /// use 37 the speeds come from the buttons instead: twelve frames of 152 give the values
        /// asserted, whatever the joysticks still show.
        /// </summary>
        [Fact]
        public void CraftFollowsTheJoysticksUntil37IsUsedThenTheButtons()
        {
            var run = Start("tilt 129 15 -30", "tilt 130 30 -15", "frames 1");
            Assert.Equal(15f, run[6].Speed_to_up, 4);
            Assert.Equal(2f, run[6].Speed_fly, 4);
            Assert.Equal(1f, run[6].Speed_fly_z, 4);
            Assert.Equal(15f, run[6].Rot_y, 4);
            Assert.False(run[6].Stop_x);

            run.Execute("use 37", "use 152", "frames 12");
            Assert.Equal(10f, run[6].Speed_to_up, 4);
            Assert.Equal(5f, run[6].Speed_fly, 4);
            Assert.False(run[6].Stop_x);
            Assert.True(run[6].Stop_z);
        }

        /// <summary>
        /// Twenty frames of holding 156 are enough for its axis to reach its bound of 1, as the
        /// axis theory below shows, so the craft banks at exactly 1.
        /// </summary>
        [Fact]
        public void HoldingNaklvprBanksTheCraftUpToOne()
        {
            var run = Start("use 37", "use 156", "frames 20");
            Assert.Equal(1f, run[6].Speed_fly_z, 4);
            Assert.False(run[6].Stop_z);
        }

        /// <summary>
        /// The engine call runs once for the frame in which the button is pressed. nnInclud must
        /// not run until the release, and then also only once.
        /// </summary>
        [Fact]
        public void Button131SwitchesTheEngineOnWhilePressedAndOffOnRelease()
        {
            var run = Start("press 131", "frames 1");
            Assert.Equal(1, run[6].Calls["Includ"]);
            Assert.False(run[6].Calls.ContainsKey("nnInclud"));
            run.Execute("release 131", "frames 1");
            Assert.Equal(1, run[6].Calls["nnInclud"]);
        }

        /// <summary>
        /// The scene request is made on the frame after the press, not during the press itself.
        /// </summary>
        [Fact]
        public void Button158LoadsTheNextSceneAFrameLater()
        {
            var run = Start("press 158");
            Assert.Null(Scene.Requested);
            run.Execute("frames 1");
            Assert.Equal("e700b668-3d0b-425d-925a-3e1af32c7620", Scene.Requested);
        }

        /// <summary>
        /// Five frames of full forward tilt must lean the craft's x angle below zero. Straightening
        /// the stick must bring Speed_fly back to exactly 0 within one frame.
        /// </summary>
        [Fact]
        public void Joystick130ForwardFliesAndTiltsTheCraftAndLettingGoStopsIt()
        {
            var run = Start("tilt 130 30 0", "frames 5");
            Assert.Equal(2f, run[6].Speed_fly, 4);
            Assert.True(((Wrapper)run[6]).GameObject.transform.eulerAngles.x < 0);
            run.Execute("tilt 130 0 0", "frames 1");
            Assert.Equal(0f, run[6].Speed_fly);
        }

        /// <summary>
        /// Each key is matched literally against the entry line that BlocklyLogger.Trace records;
        /// after one frame every one of them must be there.
        /// </summary>
        [Fact]
        public void SetupStartsEveryCoroutine()
        {
            Start("frames 1");
            var keys = new[]
            {
                "4s__S3P/%@.gU2{%a~/]", "`36x7-bzGzAAtPlOXas=", "zhcY7Ya1Xtg3h]6rQcQ7", "^ZKM1zH|GZ4h;5Er]a?i",
                "7ao0C#*p)=K#dE%mNNdj", "dEi#^!#wTAakiv6WVVzX", "M#S(A^g:$u0K`d%3Ktj[", "*3$_o5^GWqL(dpteSG11",
                "0b+:Qcb.no83k()?}8X(", "qo=45tz;|Xnx%*.F(C/$", "[iZW`EKeXEcCD5t8Yq.s", "HRI$i~G#vybKnbDa;oTX",
                "/b@V0aULuYQ;Z{kl.;,d", "1k7$2,NF3z9~i]dB[q^M", "[;u)nzXuVMn{HsEd@KZC", "Yvty^V`bqapw9yfX>x<",
                "Display message. 0", "lJk=h~+;6CIU|oR^(ogv", "{z+c40aKA#kczS3uo-ub", "NTAMACP"
            };
            Assert.All(keys, key => Assert.Contains("enter " + key, BlocklyLogger.Trace));
        }

        /// <summary>
        /// The axis gains a tenth a frame while its control is used. After 5 frames it reaches
        /// bound/2, so 0.5 for bound 1. The next 15 frames would reach 2 but stop at the bound.
        /// Once unused, it falls to 0 within 5 frames from bound/2.
        /// </summary>
        [Theory]
        [InlineData(142, "up", 1)]
        [InlineData(148, "up", -1)]
        [InlineData(152, "horiz", 1)]
        [InlineData(150, "horiz", -1)]
        [InlineData(144, "vert", 1)]
        [InlineData(146, "vert", -1)]
        [InlineData(154, "nakl_vl", -1)]
        [InlineData(156, "nakl_vl", 1)]
        public void AxisRisesATenthAFrameToItsBoundWhileHeldAndDecaysToZeroWhenNot(int control, string axis, float bound)
        {
            var run = Start("use " + control, "frames 5");
            Assert.Equal(bound / 2, (float)run.Variable(axis).Value, 4);
            run.Execute("frames 15");
            Assert.Equal(bound, (float)run.Variable(axis).Value, 4);

            run.Execute("unuse " + control);
            // The value is reset after the unuse so that the decay always starts from bound/2,
            // whatever happened on the frame of the unuse.
            run.Variable(axis).Value = bound / 2;
            run.Execute("frames 5");
            Assert.Equal(0f, (float)run.Variable(axis).Value, 4);
        }

        /// <summary>
        /// Forward or right tilt leans the craft by half a degree a frame, with opposite signs. Ten
        /// frames give 5. Fifty more would give 30 but stop at 21. Going back, 21 needs 42
        /// half-degree steps, and 43 frames must bring it to 0.
        /// </summary>
        [Theory]
        [InlineData(30, 0, "povorot_po_x", -1)]
        [InlineData(-30, 0, "povorot_po_x", 1)]
        [InlineData(0, -30, "povorot_po_z", 1)]
        [InlineData(0, 30, "povorot_po_z", -1)]
        public void TiltLoopsLeanHalfADegreeAFrameToTwentyOneAndBackWhenTheFlightStops(int x, int z, string tilt, float sign)
        {
            var run = Start($"tilt 130 {x} {z}", "frames 10");
            Assert.Equal(5 * sign, (float)run.Variable(tilt).Value, 4);
            run.Execute("frames 50");
            Assert.Equal(21 * sign, (float)run.Variable(tilt).Value, 4);
            run.Execute("tilt 130 0 0", "frames 43");
            Assert.Equal(0f, (float)run.Variable(tilt).Value, 4);
        }
    }
}
