// Scene 88, the placing exercise, run through the example's host.
using System.IO;
using Example;
using Varwin;
using Xunit;

namespace Tests
{
    public class Scene88Tests
    {
        /// <summary>
        /// The scene requested ten seconds after the grade is shown.
        /// </summary>
        private const string Hub = "e700b668-3d0b-425d-925a-3e1af32c7620";

        private static SceneRunner Start()
        {
            var run = new SceneRunner(TextWriter.Null);
            run.Execute("scene 88", "object 13 zone", "object 21 zone", "object 15 zone", "object 35 panel");
            return run;
        }

        /// <summary>
        /// The score is kept in the scene variable VAPI.
        /// </summary>
        private static int Points(SceneRunner run) => (int)run.Variable("VAPI").Value;

        /// <summary>
        /// In enter, the first number is the zone and the second the object that enters it. Item 19
        /// in zone 13 is swapped for 12, and item 23 in zone 21 for 25, each scoring one point.
        /// </summary>
        [Fact]
        public void RightItemInItsZoneSwapsForThePlacedOneAndScoresAPoint()
        {
            var run = Start();
            run.Execute("enter 13 19", "enter 21 23");

            Assert.True(run[19].IsInactive());
            Assert.True(run[12].IsActive());
            Assert.True(run[23].IsInactive());
            Assert.True(run[25].IsActive());
            Assert.Equal(2, Points(run));
        }

        /// <summary>
        /// Items entering the wrong zone stay visible, their placed versions stay hidden, and the
        /// score stays 0.
        /// </summary>
        [Fact]
        public void WrongItemInAZoneScoresNothingAndSwapsNothing()
        {
            var run = Start();
            run.Execute("enter 13 23", "enter 15 19");

            Assert.True(run[23].IsActive());
            Assert.True(run[19].IsActive());
            Assert.True(run[12].IsInactive());
            Assert.True(run[17].IsInactive());
            Assert.Equal(0, Points(run));
        }

        /// <summary>
        /// Panel 35 stays hidden at two points. The third point shows it with the grade, and the
        /// hub is requested only after ten seconds: not at 9.9, but by 10.1.
        /// </summary>
        [Fact]
        public void ThreePointsShowTheGradeAndLoadTheHubOnlyTenSecondsLater()
        {
            var run = Start();
            run.Execute("enter 13 19", "enter 21 23", "frames 1");
            Assert.True(run[35].IsInactive());

            run.Execute("enter 15 10", "frames 1");
            Assert.True(run[35].IsActive());
            Assert.Equal("Молодец!! Оценка: 5", run[35].PanelText);

            run.Execute("seconds 9.9");
            Assert.Null(Scene.Requested);
            run.Execute("seconds 0.2");
            Assert.Equal(Hub, Scene.Requested);
        }

        /// <summary>
        /// Each use flips 31, so two uses leave it hidden again.
        /// </summary>
        [Fact]
        public void Using33Toggles31()
        {
            var run = Start();
            run.Execute("use 33");
            Assert.True(run[31].IsActive());
            run.Execute("use 33");
            Assert.True(run[31].IsInactive());
        }
    }
}
