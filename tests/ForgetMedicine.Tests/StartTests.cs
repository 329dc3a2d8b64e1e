/*
 * Checks what Form1 shows and saves straight after construction: the two-week grid, the remaining
 * count after elapsed days, slots with an empty name, and the cell colours. Each test edits
 * Fixture's default Settings.xml before building the form.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ForgetMedicine.Tests
{
    public class StartTests
    {
        /// <summary>Yesterday's grid column, Monday 0 to Sunday 6.</summary>
        static int YesterdayIndex => (Fixture.TodayIndex + 6) % 7;

        /// <summary>A tick yesterday keeps InitializeObject from adding yesterday back on Tuesday to Saturday.</summary>
        static void TickYesterday(XElement x) => x.Element(Fixture.Days[(int)Fixture.Today.AddDays(-1).DayOfWeek] + "AM").Value = "1";

        [Fact]
        public void StartShowsTodayTheTwoWeeksAndTheRemainingDays()
        {
            // Three days since CompDate take 10 down to 7, which is both shown and saved, and
            // CompDate is saved as today.
            Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "10";
                x.Element("CompDate").Value = Fixture.Today.AddDays(-3).ToString();
                TickYesterday(x);
            });

            var form = new Form1();
            var grid = Fixture.Field<DataGridView>(form, "dataGridView1");

            Assert.Equal(Fixture.Today.Day.ToString(), Fixture.Field<Label>(form, "dayLabel").Text);
            // Row 0 holds weekday names from Monday, rows 1 and 2 hold this week's dates and
            // ticks, and rows 3 and 4 hold next week's; grid[6, 3] is Monday plus 13 days.
            Assert.Equal("月", grid[0, 0].Value);
            Assert.Equal(Fixture.Monday.Day, grid[0, 1].Value);
            Assert.Equal(Fixture.Monday.AddDays(13).Day, grid[6, 3].Value);
            Assert.Equal("☑朝の薬\r\n□昼の薬\r\n□夕の薬", grid[YesterdayIndex, 2].Value);
            Assert.Equal("□朝の薬\r\n□昼の薬\r\n□夕の薬", grid[0, 4].Value);
            Assert.Equal("7", form.quantityLabel.Text);
            Assert.Equal("7", Fixture.Saved("TotalQuantity"));
            Assert.Equal(Fixture.Today.ToString(), Fixture.Saved("CompDate"));
        }

        [Fact]
        public void ElapsedDaysNeverTakeTheTotalBelowZero()
        {
            // Five elapsed days against a total of 2 stop at 0 instead of reaching -3.
            Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "2";
                x.Element("CompDate").Value = Fixture.Today.AddDays(-5).ToString();
                TickYesterday(x);
            });

            Assert.Equal("0", new Form1().quantityLabel.Text);
        }

        [Fact]
        public void AnEmptyNameStoresTwoAndDisablesTheBox()
        {
            // An empty EVName writes 2 into every day's EV, disables evCheckBox and shows a single
            // space for that line in the grid.
            Fixture.NewDir(x => x.Element("EVName").Value = "");

            var form = new Form1();

            Assert.All(Fixture.Days, day => Assert.Equal("2", Fixture.Saved(day + "EV")));
            Assert.False(Fixture.Field<CheckBox>(form, "evCheckBox").Enabled);
            Assert.True(Fixture.Field<CheckBox>(form, "pmCheckBox").Enabled);
            Assert.Equal("□朝の薬\r\n□昼の薬\r\n ", Fixture.Field<DataGridView>(form, "dataGridView1")[0, 4].Value);
        }

        [Fact]
        public void TheGridColoursTodayWeekendsHolidaysAndTheLastDay()
        {
            // The supply runs out on next week's Thursday; next week's Wednesday is a holiday.
            Fixture.NewDir(x => x.Element("TotalQuantity").Value = (10 - Fixture.TodayIndex).ToString());

            var grid = Fixture.Field<DataGridView>(new Form1(), "dataGridView1");

            // Today's dose cell is LightYellow, this week's Saturday is LightBlue, next week's
            // Sunday and its Wednesday holiday are LightPink, and both cells of the last day are
            // Orange.
            Assert.Equal(Color.LightYellow, grid[Fixture.TodayIndex, 2].Style.BackColor);
            Assert.Equal(Color.LightBlue, grid[5, 1].Style.BackColor);
            Assert.Equal(Color.LightPink, grid[6, 3].Style.BackColor);
            Assert.Equal(Color.LightPink, grid[2, 3].Style.BackColor);
            Assert.Equal(Color.Orange, grid[3, 3].Style.BackColor);
            Assert.Equal(Color.Orange, grid[3, 4].Style.BackColor);
            // Next week's Tuesday is a plain weekday, so no colour is set.
            Assert.Equal(Color.Empty, grid[1, 3].Style.BackColor);
        }
    }
}
