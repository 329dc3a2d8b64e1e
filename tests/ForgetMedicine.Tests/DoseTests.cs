/*
 * Checks Form1's dose check boxes and its grid's day selection on a form that is never shown,
 * reaching private members through Fixture's reflection helpers. A toggle must reach both the
 * saved file and today's dose cell, and a date click must load that day's saved ticks into the
 * boxes.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ForgetMedicine.Tests
{
    public class DoseTests
    {
        /// <summary>
        /// OnClick is protected, so reflection calls it; with the default AutoCheck, a CheckBox
        /// flips Checked there and raises Click, as a user's click would.
        /// </summary>
        static void Click(Control control) =>
            control.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });

        [Theory]
        [InlineData("amCheckBox", "AM", 0)]
        [InlineData("pmCheckBox", "PM", 1)]
        [InlineData("evCheckBox", "EV", 2)]
        public void ABoxTicksAndUnticksTheDoseOfTheSelectedDay(string box, string slot, int line)
        {
            Fixture.NewDir();
            var form = new Form1();
            var check = Fixture.Field<CheckBox>(form, box);
            var grid = Fixture.Field<DataGridView>(form, "dataGridView1");
            // Row 2 of today's column holds one line per slot in AM, PM, EV order; splitting on
            // '\n' leaves a trailing '\r', but the first character, ☑ or □, is untouched.
            Func<string> glyph = () => ((string)grid[Fixture.TodayIndex, 2].Value).Split('\n')[line].Substring(0, 1);

            Click(check);
            Assert.Equal("1", Fixture.Saved(Fixture.TodayName + slot));
            Assert.True(check.Checked);
            Assert.Equal("☑", glyph());

            Click(check);
            Assert.Equal("0", Fixture.Saved(Fixture.TodayName + slot));
            Assert.False(check.Checked);
            Assert.Equal("□", glyph());
        }

        [Fact]
        public void AClickOnADateOfThisWeekSelectsItAndOtherCellsGoBackToToday()
        {
            Fixture.NewDir(x => x.Element("MonPM").Value = "1");
            var form = new Form1();
            var grid = Fixture.Field<DataGridView>(form, "dataGridView1");
            var dayLabel = Fixture.Field<Label>(form, "dayLabel");

            // Column 0, row 1 is this week's Monday date; only MonPM was ticked on disk, so only
            // pmCheckBox comes up checked.
            Fixture.Call(form, "DataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 1));
            Assert.Equal(Fixture.Monday.Day.ToString(), dayLabel.Text);
            Assert.True(Fixture.Field<CheckBox>(form, "pmCheckBox").Checked);
            Assert.False(Fixture.Field<CheckBox>(form, "amCheckBox").Checked);

            // Row 2 holds doses, not dates, so this click puts the selection back on today's date
            // cell in row 1.
            Fixture.Call(form, "DataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 2));
            Assert.Equal(Fixture.Today.Day.ToString(), dayLabel.Text);
            Assert.Same(grid[Fixture.TodayIndex, 1], grid.CurrentCell);
        }
    }
}
