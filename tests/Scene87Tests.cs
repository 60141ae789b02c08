// Scene 87, the menu, run through the example's host.
using System.IO;
using Example;
using Varwin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Scene87Tests
    {
        /// <summary>
        /// Touch turns 38 green, with red at 0.03. Untouch turns 36 grey, with red at 0.73. 34 is
        /// only used, so it keeps the default white, and one frame later its scene is requested.
        /// </summary>
        [Fact]
        public void TouchTurnsMenuItemsGreenUntouchGreyAndUseLoadsTheirScene()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 87", "object 38 advancedtext", "object 36 advancedtext", "object 34 advancedtext",
                "touch 38", "touch 36", "untouch 36", "use 34", "frames 1");

            Assert.Equal(0.03f, run[38].BackgroundColor.r);
            Assert.Equal(0.73f, run[36].BackgroundColor.r, 3);
            Assert.Equal(1f, run[34].BackgroundColor.r);
            Assert.Equal("443dd5be-18d4-43df-aade-ecb7b17af93f", Scene.Requested);
        }
    }
}
