/*
 * Runs the program at faked weekdays through Fixture.RunAt and checks how a start and an update
 * change the saved counts and ticks. Each test sets up Settings.xml, runs, then reads back saved
 * values or the shown values RunAt returns. Fixture.Edit changes the file between runs on the same
 * directory.
 */
using Xunit;

namespace ForgetMedicine.Tests
{
    /// <summary>The rules that hang on the weekday, under faked dates in the week of Monday 21 December 2026.</summary>
    public class WeekTests
    {
        static readonly string[] Slots = { "AM", "PM", "EV" };

        [Fact]
        public void ASundayStartSnapshotsTheTotalBeforeTheDeduction()
        {
            // Two days pass from Friday to Sunday: MondayQuantity takes the 10 first, then the
            // total drops to 8.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "10";
                x.Element("MondayQuantity").Value = "0";
                x.Element("CompDate").Value = Fixture.Stamp(2026, 12, 18);
            });

            Fixture.RunAt("2026-12-20", dir);

            Assert.Equal("10", Fixture.Saved("MondayQuantity"));
            Assert.Equal("8", Fixture.Saved("TotalQuantity"));
        }

        [Fact]
        public void AMondayStartAfterAnotherDayClearsTheWeekOnce()
        {
            // With WeekReset at 1 and every slot ticked, the Monday start clears all 21 ticks and
            // sets WeekReset to 0, so a tick made after that survives a second Monday start.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("WeekReset").Value = "1";
                foreach (string day in Fixture.Days)
                    foreach (string slot in Slots)
                        x.Element(day + slot).Value = "1";
            });

            Fixture.RunAt("2026-12-21", dir);
            foreach (string day in Fixture.Days)
                foreach (string slot in Slots)
                    Assert.Equal("0", Fixture.Saved(day + slot));
            Assert.Equal("0", Fixture.Saved("WeekReset"));

            Fixture.Edit(x => x.Element("MonAM").Value = "1");
            Fixture.RunAt("2026-12-21", dir);
            Assert.Equal("1", Fixture.Saved("MonAM"));
        }

        [Fact]
        public void AnUntickedYesterdayGoesBackOnceAndATickedOneIsTakenOff()
        {
            // One day passes from Wednesday to Thursday, but Wednesday is unticked, so it comes
            // back and 10 stays; a second Thursday run still shows 10. Once ThuPM is ticked, a
            // Friday start takes that day off, giving 9.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "10";
                x.Element("CompDate").Value = Fixture.Stamp(2026, 12, 23);
            });

            Assert.Equal("10", Fixture.RunAt("2026-12-24", dir)[0]);
            Assert.Equal("10", Fixture.RunAt("2026-12-24", dir)[0]);

            Fixture.Edit(x => x.Element("ThuPM").Value = "1");
            Assert.Equal("9", Fixture.RunAt("2026-12-25", dir)[0]);
        }

        [Fact]
        public void AMondayStartAddsAnUntickedSundayBack()
        {
            // Last week's Monday is still ticked on disk when the Sunday result is applied.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "10";
                x.Element("CompDate").Value = Fixture.Stamp(2026, 12, 20);
                x.Element("WeekReset").Value = "1";
                x.Element("MonAM").Value = "1";
            });

            // Sunday to Monday is one day, added back because Sunday is unticked, so 10 stays.
            Assert.Equal("10", Fixture.RunAt("2026-12-21", dir)[0]);
        }

        [Fact]
        public void UpdateRecountsFromTheMondaySnapshot()
        {
            // The MondayQuantity of 20, less the two ticked days, gives 18; shown[1] and shown[2]
            // hold that total and its end day, 18 days after the Thursday.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("MondayQuantity").Value = "20";
                x.Element("MonAM").Value = "1";
                x.Element("WedPM").Value = "1";
            });

            string[] shown = Fixture.RunAt("2026-12-24", dir, "update");

            Assert.Equal("18", shown[1]);
            Assert.Equal("1月11日", shown[2]);
            Assert.Equal("18", Fixture.Saved("TotalQuantity"));
        }

        [Fact]
        public void UpdateOnAMondayChangesNothing()
        {
            // The snapshot is taken before two elapsed days come off the total.
            string dir = Fixture.NewDir(x =>
            {
                x.Element("MonAM").Value = "1";
                x.Element("CompDate").Value = Fixture.Stamp(2026, 12, 19);
            });

            string[] shown = Fixture.RunAt("2026-12-21", dir, "update");

            Assert.Equal(new[] { "26", "26" }, new[] { shown[0], shown[1] });
            Assert.Equal("26", Fixture.Saved("TotalQuantity"));
        }
    }
}
