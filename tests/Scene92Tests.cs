// Scene 92, the video room, run through the example's host.
using System.IO;
using Example;
using Varwin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks scene 92, the video room, by registering four videos in a fresh SceneRunner and
    /// pressing buttons. After each press it steps one frame and reads video states: 106 and 108
    /// switch the playing video between 105 and 95, 110 pauses, and 112 loads the hub scene.
    /// </summary>
    public class Scene92Tests
    {
        private static SceneRunner Start()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 92", "object 95 video", "object 105 video", "object 102 video", "object 104 video");
            return run;
        }

        [Fact]
        public void ButtonsSwitchAndPauseTheVideos()
        {
            var run = Start();
            // 106 loads 102, stops 95 and plays 105; a frame is stepped after each press before
            // the states are read.
            run.Execute("use 106", "frames 1");
            Assert.True(run[102].Loaded);
            Assert.Equal("stopped", run[95].State);
            Assert.Equal("playing", run[105].State);

            run.Execute("use 110", "frames 1");
            Assert.Equal("paused", run[105].State);

            run.Execute("use 108", "frames 1");
            Assert.Equal("playing", run[95].State);
            Assert.Equal("stopped", run[105].State);
        }

        [Fact]
        public void Button112LoadsTheHubOnTheNextFrame()
        {
            var run = Start();
            // No scene is requested in the same call as the press; the request appears only after
            // the next frame.
            run.Execute("use 112");
            Assert.Null(Scene.Requested);
            run.Execute("frames 1");
            Assert.Equal("e700b668-3d0b-425d-925a-3e1af32c7620", Scene.Requested);
        }
    }
}
