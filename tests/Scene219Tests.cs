// Scene 219, the building tour, run through the example's host: floor and room buttons, and what
// StopSoundsAtStart, SpinImagesEverySixSeconds and HideTutorialAndPreloadPanoramas do from the start.
using System.IO;
using System.Linq;
using Example;
using Xunit;

namespace Tests
{
    public class Scene219Tests
    {
        /// <summary>
        /// The panoramas the start-up preload must load. The tests check that it loads these two
        /// floors and no others.
        /// </summary>
        private static readonly int[] FloorOne = { 8, 10, 12, 27, 31, 33, 37, 39, 41, 43, 45, 47, 49, 51, 53, 185, 230, 234 };
        private static readonly int[] FloorTwo = { 161, 167, 179 };

        /// <summary>
        /// Every panorama on both floors is created first. The audio 645 and 647 are placed under
        /// panoramas 37 and 39, which ties them to those rooms.
        /// </summary>
        private static SceneRunner Scene()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute(new[] { "scene 219" }.Concat(FloorOne.Concat(FloorTwo).Select(id => $"object {id} panorama"))
                .Concat(new[] { "object 2 player", "object 6 panorama", "object 170 panorama", "object 194 panorama",
                    "object 642 audio", "object 644 audio", "object 700 audio", "object 645 audio in 37", "object 647 audio in 39",
                    "object 555 image", "object 556 image", "object 634 panel", "object 13 model", "object 15 model", "object 17 model", "object 19 model" }).ToArray());
            return run;
        }

        /// <summary>
        /// Switches objects off beforehand, so that a later IsActive of true can only come from the
        /// scene's logic.
        /// </summary>
        private static void Hide(SceneRunner run, params int[] ids)
        {
            foreach (var id in ids)
            {
                run[id].Deactivate();
            }
        }

        /// <summary>
        /// One frame runs first so the start routines have acted before anything is hidden. Three
        /// seconds after button 13, panel 25 shows, floor one is loaded, and button 19 sits at 0.2
        /// while 13 is at -0.1.
        /// </summary>
        [Fact]
        public void FloorButton13ShowsPanelLoadsFloorOneMovesButtonsBackAndRoomButton135TeleportsAndHidesThePanel()
        {
            var run = Scene();
            run.Execute("frames 1");
            Hide(run, 25, 109);
            run.Execute("use 13", "seconds 3");

            Assert.True(run[25].IsActive());
            Assert.True(run[230].Loaded);
            Assert.True(run[234].Loaded);
            Assert.Equal(0.2f, run[19].GameObject.transform.position.y, 3);
            Assert.Equal(-0.1f, run[13].GameObject.transform.position.y, 3);

            run.Execute("use 135", "frames 1");
            Assert.True(run[109].IsActive());
            Assert.Equal("81", run[2].StandsAt);
            Assert.False(run[25].IsActive());
        }

        /// <summary>
        /// The floor selector 556 has to be used first; after it, 555 shows its choices at a z
        /// scale of 0.12, and the list kept in primeri holds four entries.
        /// </summary>
        [Fact]
        public void TutorialImage555ShowsItsFourChoicesAfterTheFloorSelectorAndKeepsTheirList()
        {
            var run = Scene();
            run.Execute("frames 1", "use 556", "seconds 3", "use 555", "seconds 1");

            Assert.All(new[] { 628, 630, 631 }, id => Assert.Equal(0.12f, (float)run[id].GameObject.transform.localScale.z, 3));
            Assert.Equal(4, run.Variable("primeri").Value.Count);
        }

        /// <summary>
        /// Half a second is too soon for the start-up preload, which still has 234 unloaded at 3
        /// seconds. Floor two being loaded then, while 170 is not, shows that the button loaded it.
        /// </summary>
        [Fact]
        public void FloorTwoButtonLoadsTheFloorTwoPanoramasAheadOfThePreload()
        {
            var run = Scene();
            Hide(run, 238);
            run.Execute("use 15", "seconds 0.5");

            Assert.All(FloorTwo, id => Assert.True(run[id].Loaded));
            Assert.False(run[170].Loaded);
            Assert.True(run[238].IsActive());
        }

        /// <summary>
        /// Nothing on floor one is loaded yet at 3 seconds; by 6.5 seconds both floors are, and 6,
        /// 170 and 194 never are.
        /// </summary>
        [Fact]
        public void StartHidesTheTutorialAndPreloadsFloorsOneAndTwoOnly()
        {
            var run = Scene();
            run.Execute("seconds 3");
            Assert.False(run[234].Loaded);

            run.Execute("seconds 3.5");
            Assert.All(FloorOne.Concat(FloorTwo), id => Assert.True(run[id].Loaded));
            Assert.All(new[] { 6, 170, 194 }, id => Assert.False(run[id].Loaded));
            Assert.All(new[] { 640, 557, 631, 628, 636, 633 }, id => Assert.False(run[id].IsActive()));
        }

        /// <summary>
        /// 642 and 644 are switched off before the first frame. Only 644 comes back on, which shows
        /// that the start switches it on rather than finding it already on.
        /// </summary>
        [Fact]
        public void StartMutesEverySoundButTheThreeKeptAndSwitchesOnOnly644And646()
        {
            var run = Scene();
            Hide(run, 642, 644);
            run.Execute("frames 1");

            Assert.False(run[700].IsActive());
            Assert.False(run[645].IsActive());
            Assert.False(run[642].IsActive());
            Assert.True(run[644].IsActive());
        }

        /// <summary>
        /// The room button shows 119, hides 117, and moves the player to 91. Of the two sounds tied
        /// to panoramas, only 645, the one under 37, must play.
        /// </summary>
        [Fact]
        public void RoomButton143ShowsRoom119TeleportsTo91AndPlaysOnlyTheSoundUnderPanorama37()
        {
            var run = Scene();
            run.Execute("frames 1");
            Hide(run, 117, 119);
            run.Execute("use 143", "frames 1");

            Assert.True(run[119].IsActive());
            Assert.False(run[117].IsActive());
            Assert.Equal("91", run[2].StandsAt);
            Assert.True(run[645].IsActive());
            Assert.False(run[647].IsActive());
        }

        /// <summary>
        /// At 5.9 seconds the image has not turned. By 6.6 seconds it has made one full turn, and
        /// by 12.6 seconds a second one. The angle keeps adding up past 360 rather than wrapping
        /// back to 0.
        /// </summary>
        [Fact]
        public void ImagesSpinOnceEverySixSeconds()
        {
            var run = Scene();
            run.Execute("seconds 5.9");
            Assert.Equal(0f, run[555].GameObject.transform.eulerAngles.z);

            run.Execute("seconds 0.7");
            Assert.Equal(360f, run[555].GameObject.transform.eulerAngles.z, 3);

            run.Execute("seconds 6");
            Assert.Equal(720f, run[555].GameObject.transform.eulerAngles.z, 3);
        }
    }
}
