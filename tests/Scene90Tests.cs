// Scene 90, the flight trainer with buttons, run through the example's host: the buttons' axes and
// the craft they drive, the markers and the coin, the countdown and the two scene loads.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using Varwin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks scene 90, the flight trainer, through a SceneRunner that registers the craft, the
    /// zones, the texts, the light and the audio. The tests hold buttons and enter zones, then read
    /// scene variables through run.Variable and craft properties by name through reflection. A
    /// theory runs every button through one pattern: ramp the axis to its bound, let it decay once
    /// its flag drops, then zero it on release. The other tests cover setup, the marker and coin
    /// sequence, and the 180-step countdown that ends in a scene load.
    /// </summary>
    public class Scene90Tests
    {
        /// <summary>
        /// The extra actions run only after every object is registered, so they can refer to the
        /// ids.
        /// </summary>
        private static SceneRunner Start(params string[] actions)
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 90", "object 2 player", "object 258 craft", "object 244 zone", "object 246 zone", "object 248 zone",
                "object 250 zone", "object 332 zone", "object 324 advancedtext", "object 330 text", "object 311 light",
                "object 338 audio", "object 340 audio", "object 342 audio", "object 344 audio");
            run.Execute(actions);
            return run;
        }

        [Fact]
        public void MarkersShowTheCoinAndTouching252AfterTheStartLoadsTheHub()
        {
            // Touching 252 before the start zone 332 has been entered loads nothing.
            var run = Start("collide 258 252", "enter 244 2", "frames 1");
            Assert.Null(Scene.Requested);
            Assert.True(run[244].IsActive());

            // Entering 332 starts the run; 4.2 seconds later audio 344 is playing.
            run.Execute("enter 332 258", "seconds 4.2");
            Assert.True(run[344].Playing);
            // After all four marker zones, light 311 is on, markers 23, 21, 19 and 54 have green
            // 0.8, and coin 333 is shown.
            run.Execute("enter 244 258", "enter 246 258", "enter 248 258", "enter 250 258", "frames 1");
            Assert.True(run[311].IsActive());
            Assert.All(new[] { 23, 21, 19, 54 }, id => Assert.Equal(0.8f, (float)run[id].GetBehaviour<Varwin.Core.Behaviours.ConstructorLib.VisualizationBehaviour>().Color.g));
            Assert.True(run[333].IsActive());

            // Touching 252 after the start now requests the hub scene on the next frame.
            run.Execute("collide 258 252", "frames 1");
            Assert.Equal("e700b668-3d0b-425d-925a-3e1af32c7620", Scene.Requested);
        }

        /// <summary>
        /// Each row gives the button, the flag it holds, its axis variable, the axis bound, the
        /// craft property the axis drives, that property's value at the bound, and its idle value.
        /// For example, 264 sets UPP, and 15 frames take up to 1 and Speed_to_up to 17, which falls
        /// back to 9 on release.
        /// </summary>
        [Theory]
        [InlineData("264", "UPP", "up", 1f, "Speed_to_up", 17f, 9f)]
        [InlineData("268", "DOWN", "up", -1f, "Speed_to_up", 1f, 9f)]
        [InlineData("266", "FORW", "horiz", 1f, "Speed_fly", 10f, 0f)]
        [InlineData("274", "BACK", "horiz", -1f, "Speed_fly", -10f, 0f)]
        [InlineData("262", "NAKLVL", "nakl_vl", -1f, "Speed_fly_z", -10f, 0f)]
        [InlineData("272", "NAKLVPR", "nakl_vl", 1f, "Speed_fly_z", 10f, 0f)]
        [InlineData("270", "VPPRPOV", "vert", -1f, "Rot_y", 15f, 0f)]
        [InlineData("260", "VLPOV", "vert", 1f, "Rot_y", -15f, 0f)]
        public void AButtonRampsItsAxisToTheBoundTheAxisDecaysWhenItsFlagDropsAndReleaseZeroesIt(
            string button, string flag, string axis, float bound, string craftProperty, float atBound, float idle)
        {
            var run = Start("use " + button, "frames 15");
            float Axis() => (float)run.Variable(axis).Value;
            // Reads the property by name through reflection, so one test body serves all eight
            // buttons.
            float Craft() => (float)((object)run[258]).GetType().GetProperty(craftProperty).GetValue(run[258]);
            Assert.Equal(bound, Axis(), 3);
            Assert.Equal(atBound, Craft(), 3);

            // Clearing the flag directly starts the decay: 5 frames halve the axis (1 to 0.5) and
            // 5 more bring it to 0.
            run.Variable(flag).Value = false;
            run.Execute("frames 5");
            Assert.Equal(bound / 2, Axis(), 3);
            run.Execute("frames 5");
            Assert.Equal(0f, Axis(), 3);

            // Releasing after 3 frames sets the axis to exactly 0 at once; one frame later the
            // craft returns to its idle value.
            run.Execute("use " + button, "frames 3", "unuse " + button);
            Assert.Equal(0f, Axis());
            run.Execute("frames 1");
            Assert.Equal(idle, Craft(), 3);
        }

        [Fact]
        public void SetupStartsTheBodiesThatPinThePlayerBlinkTheLightsAndTurnTheCraft()
        {
            // After one frame of setup the craft has both stop flags set and light 311 is at
            // intensity 1.5.
            var run = Start("frames 1");
            Assert.True(run[258].Stop_x && run[258].Stop_z);
            Assert.Equal(1.5f, (float)run[311].IntensityBlockly);

            // With 266 and 262 held for 14 frames, the light reaches 0, the player stands at 297,
            // 299 is turned 90 degrees, stop__z has run 16 times and can_farse more than once.
            run.Execute("use 266", "use 262", "frames 14");
            Assert.Equal(0f, (float)run[311].IntensityBlockly);
            Assert.Equal("297", run[2].StandsAt);
            Assert.Equal(90f, (float)run[299].GameObject.transform.eulerAngles.y);
            Assert.Equal(16, run[258].Calls["stop__z"]);
            Assert.True(run[258].Calls["can_farse"] > 1);
            Vector3 turned = run[258].GameObject.transform.eulerAngles;
            Assert.True(turned.x < 0 && turned.z < 0);
        }

        [Fact]
        public void TheCountdownShows180DownTo1ThenLoadsTheNextScene()
        {
            var run = Start("enter 332 258");
            var shown = new List<string>();
            // The 12000-frame cap ends the loop even if no scene is ever requested.
            while (Scene.Requested == null && FrameLoop.Frame < 12000)
            {
                run.Execute("frames 1");
                // Records the text only when it changes, so each number appears once no matter how
                // many frames it stays on screen.
                if (shown.LastOrDefault() != (string)run[330].BlocklyText)
                {
                    shown.Add(run[330].BlocklyText);
                }
            }
            // Any text shown before 180 is dropped; after that the sequence must be exactly 180
            // down to 1, with no gaps or repeats.
            Assert.Equal(Enumerable.Range(1, 180).Reverse().Select(n => n.ToString()), shown.SkipWhile(text => text != "180"));
            Assert.Equal("8bfce94a-9b94-4ce2-b08a-f83ef13e6622", Scene.Requested);
        }
    }
}
