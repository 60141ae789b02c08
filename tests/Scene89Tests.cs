// Scene 89, the chemistry lab, run through the example's host.
using System.IO;
using Example;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks scene 89, the chemistry lab, by sending text commands to a fresh SceneRunner and
    /// reading the state of objects by id. Start registers the objects that the tests read as
    /// player, video, text and zone. Each test then sends use, enter, frames and seconds commands
    /// and asserts on the result. Colour and Pose reach into an object's Wrapper for its
    /// visualization colour and its live transform. Where the scene acts on a timer, the tests step
    /// the clock to just before and just after the delay so that the timing is pinned down.
    /// </summary>
    public class Scene89Tests
    {
        /// <summary>
        /// Runner output goes to TextWriter.Null and is thrown away; every test builds its own
        /// runner, so object state is not shared between tests.
        /// </summary>
        private static SceneRunner Start()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 89", "object 2 player", "object 307 video", "object 363 text", "object 309 zone", "object 418 zone");
            return run;
        }

        /// <summary>
        /// Throws InvalidCastException if the object at that id is not a Wrapper.
        /// </summary>
        private static Color Colour(SceneRunner run, int id) => ((Wrapper)run[id]).GetBehaviour<VisualizationBehaviour>().Color;

        /// <summary>
        /// Returns the live transform, so assigning to it moves the object, as the flask test does
        /// with 83.
        /// </summary>
        private static Transform Pose(SceneRunner run, int id) => ((Wrapper)run[id]).GameObject.transform;

        [Fact]
        public void IntroVideoPlaysUntilUsing308HidesItAndLetsThePlayerWalk()
        {
            var run = Start();
            // One frame lets the scene's start logic run before anything is checked: the video
            // plays, walking is prohibited and label 363 is hidden.
            run.Execute("frames 1");
            Assert.Equal("playing", run[307].State);
            Assert.Equal(Player.AllowedStates.Prohibited, (Player.AllowedStates)run[2].IsWasdMovementAllowed);
            Assert.True(run[363].IsInactive());

            // Using 308 skips the intro: the video and the button hide, walking is allowed, the
            // label appears and 320 shows.
            run.Execute("use 308");
            Assert.True(run[307].IsInactive());
            Assert.True(run[308].IsInactive());
            Assert.Equal(Player.AllowedStates.Allowed, (Player.AllowedStates)run[2].IsWasdMovementAllowed);
            Assert.True(run[363].IsActive());
            Assert.True(run[320].IsActive());
            // 320 hides again within two seconds, so 2.1 seconds is just past that point.
            run.Execute("seconds 2.1");
            Assert.True(run[320].IsInactive());
        }

        [Fact]
        public void ReagentsWriteTheirNameOnTheLabel()
        {
            var run = Start();
            // Each reagent writes its name to label 363 as soon as it is used, with no frame
            // stepped.
            run.Execute("use 56");
            Assert.Equal("бензол", run[363].BlocklyText);
            run.Execute("use 360");
            Assert.Equal("AgNO3", run[363].BlocklyText);
        }

        [Fact]
        public void Zone309RunsEachStepOnlyForItsOwnObject()
        {
            var run = Start();
            // 357 is not one of the zone's objects, so nothing it controls appears.
            run.Execute("enter 309 357", "frames 2");
            Assert.True(run[314].IsInactive());
            Assert.True(run[346].IsInactive());
            Assert.True(run[84].IsInactive());

            // Entering with 56 hides 56 and shows 314 and 62; 314 hides again about a second
            // later, which the 1.1-second step confirms.
            run.Execute("enter 309 56", "frames 2");
            Assert.True(run[56].IsInactive());
            Assert.True(run[314].IsActive());
            Assert.True(run[62].IsActive());
            run.Execute("seconds 1.1");
            Assert.True(run[314].IsInactive());

            // These effects are checked with no frame stepped, so entering the zone applies them
            // at once.
            run.Execute("enter 309 335", "enter 309 347");
            Assert.True(run[346].IsActive());
            Assert.True(run[62].IsInactive());
            Assert.True(run[84].IsActive());
            Assert.True(run[349].IsInactive());
        }

        [Fact]
        public void Flask64SnapsTo83AndTurns342OrangeASecondLater()
        {
            var run = Start();
            // Gives the target 83 a known position and rotation, so the snap of 64 can be checked
            // by exact equality.
            Pose(run, 83).position = new Vector3(1, 2, 3);
            Pose(run, 83).eulerAngles = new Vector3(0, 90, 0);

            run.Execute("enter 309 64", "frames 2");
            Assert.Equal(Pose(run, 83).position, Pose(run, 64).position);
            Assert.Equal(Pose(run, 83).eulerAngles, Pose(run, 64).eulerAngles);
            // At 0.9 seconds blue is still 1; at 1.1 seconds the colour is orange, which places
            // the change at about one second.
            run.Execute("seconds 0.9");
            Assert.Equal(1f, Colour(run, 342).b);

            run.Execute("seconds 0.2");
            Assert.Equal(new Color(0.69f, 0.47f, 0f), Colour(run, 342));
        }

        [Fact]
        public void Flask53InZone418RecoloursAndLoadsTheHubTenSecondsLater()
        {
            var run = Start();
            // Flask 64 in zone 418 leaves 358 unchanged with green at 1; only 53 recolours it.
            run.Execute("enter 418 64");
            Assert.Equal(1f, Colour(run, 358).g);

            run.Execute("enter 418 53");
            Assert.Equal(new Color(0.98f, 0.44f, 0.44f), Colour(run, 358));
            // 9.9 seconds, then 10.1 in total, brackets the ten-second delay before the hub scene
            // is requested.
            run.Execute("seconds 9.9");
            Assert.Null(Scene.Requested);
            run.Execute("seconds 0.2");
            Assert.Equal("e700b668-3d0b-425d-925a-3e1af32c7620", Scene.Requested);
        }
    }
}
