/*
 * Drives the 設定 dialog from Form1's menu and checks what saving or cancelling does to the main
 * window and to Settings.xml. The dialog is the instance held in Form1's settings field, so
 * handlers attached before the menu call run when it opens.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ForgetMedicine.Tests
{
    public class SettingsDialogTests
    {
        /// <summary>Opens 設定 as the menu does; fill works in the shown dialog.</summary>
        static void OpenSettings(Form1 form, System.Action<Form2> fill)
        {
            var settings = Fixture.Field<Form2>(form, "settings");
            // fill runs from Shown, once the dialog holds the loaded values; each caller ends with
            // a button click, so the dialog closes.
            settings.Shown += (s, e) => fill(settings);
            Fixture.Call(form, "設定ToolStripMenuItem_Click");
        }

        [Fact]
        public void SavedNamesAndSupplyShowInTheMainWindow()
        {
            Fixture.NewDir();
            var form = new Form1();
            string shownName = null;

            OpenSettings(form, settings =>
            {
                shownName = Fixture.Field<TextBox>(settings, "pmNameTextBox").Text;
                Fixture.Field<TextBox>(settings, "amNameTextBox").Text = "胃薬";
                settings.medicineNumericUpDown.Value = 5;
                Fixture.Field<Button>(settings, "saveButton").PerformClick();
            });

            // Read before any edit, so this is the name loaded from the fixture's settings.
            Assert.Equal("昼の薬", shownName);
            Assert.Equal("□胃薬\r\n□昼の薬\r\n□夕の薬", Fixture.Field<DataGridView>(form, "dataGridView1")[Fixture.TodayIndex, 2].Value);
            Assert.Equal("5", form.quantityLabel.Text);
            // Five days' supply ends five days after today, formatted as M月d日.
            Assert.Equal(Fixture.Today.AddDays(5).ToString("M月d日"), form.endDayLabel.Text);
        }

        [Fact]
        public void CancelLeavesSettingsXmlAsItWas()
        {
            Fixture.NewDir();
            var form = new Form1();
            string before = File.ReadAllText("Settings.xml");

            OpenSettings(form, settings =>
            {
                Fixture.Field<TextBox>(settings, "amNameTextBox").Text = "胃薬";
                settings.medicineNumericUpDown.Value = 5;
                Fixture.Field<Button>(settings, "cancelButton").PerformClick();
            });

            Assert.Equal(before, File.ReadAllText("Settings.xml"));
            // The end day still counts the fixture's 28 days, untouched by the cancelled 5.
            Assert.Equal(Fixture.Today.AddDays(28).ToString("M月d日"), form.endDayLabel.Text);
        }

        [Fact]
        public void AStartFromTuesdayToSaturdayShowsTheComputedEndDay()
        {
            string dir = Fixture.NewDir(x =>
            {
                x.Element("TotalQuantity").Value = "10";
                x.Element("ThuAM").Value = "1";
            });

            // Ten remaining days from the faked Thursday end on 1月3日; today's ThuAM tick leaves
            // the count at 10 in both shown values.
            Assert.Equal(new[] { "10", "10", "1月3日" }, Fixture.RunAt("2026-12-24", dir));
        }
    }
}
