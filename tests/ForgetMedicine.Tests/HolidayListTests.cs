/*
 * Runs Form1 against a holiday list served from one Fixture directory while working in another. It
 * checks that the list is fetched on a first start and again from the menu, and that a listed
 * holiday gets its colour.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ForgetMedicine.Tests
{
    /// <summary>The holiday list from HolidayUrl, which the tests' App.config points at Fixture.Serve.</summary>
    public class HolidayListTests
    {
        [Fact]
        public void AFirstStartDownloadsTheListAndColoursItsHoliday()
        {
            string served = Fixture.NewDir();
            // Made second and without a list, so a relative syukujitsu.csv that matches the served
            // one can only come from the download.
            Fixture.NewDir(holidays: false);
            Process server = Fixture.Serve(served);
            try
            {
                var grid = Fixture.Field<DataGridView>(new Form1(), "dataGridView1");

                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "syukujitsu.csv")), File.ReadAllBytes("syukujitsu.csv"));
                // Column 2, row 3 is next week's Wednesday, the holiday in the fixture list.
                Assert.Equal(Color.LightPink, grid[2, 3].Style.BackColor);
            }
            finally
            {
                // Killed in finally so the server process never outlives a failing assertion.
                server.Kill();
            }
        }

        [Fact]
        public void TheMenuReplacesTheListWithTheServedOne()
        {
            string served = Fixture.NewDir();
            Fixture.NewDir();
            var form = new Form1();
            // Written after the constructor, so only the menu handler can replace it.
            File.WriteAllText("syukujitsu.csv", "old");
            Process server = Fixture.Serve(served);
            try
            {
                Fixture.Call(form, "祝日更新3月ToolStripMenuItem_Click");

                Assert.Equal(File.ReadAllBytes(Path.Combine(served, "syukujitsu.csv")), File.ReadAllBytes("syukujitsu.csv"));
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
