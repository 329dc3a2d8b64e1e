/*
 * Checks the menu actions and the start-up guards: exit, the version label, the manual beside the
 * executable, the single-instance mutex and the warning for missing settings.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ForgetMedicine.Tests
{
    public class MenuTests
    {
        [Fact]
        public void ExitEndsTheApplicationLoop()
        {
            Fixture.NewDir();
            var form = new Form1();
            // Exit is sent from Shown so that it runs inside the loop; Application.Run returns
            // only once the loop ends.
            form.Shown += (s, e) => Fixture.Call(form, "終了ToolStripMenuItem_Click");

            Application.Run(form);

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void TheAboutBoxShowsTheAssemblyVersion()
        {
            var about = new AboutBox();

            Assert.Equal("バージョン " + typeof(Form1).Assembly.GetName().Version, Fixture.Field<Label>(about, "versionLabel").Text);
        }

        [Fact]
        public void TheManualLiesNextToTheExeAndNamesTheProgram()
        {
            // pdftotext with "-" writes the PDF's text to standard output, so the tool must be on
            // the PATH.
            var info = new ProcessStartInfo("pdftotext", $"\"{Path.Combine(Fixture.Bin, "簡易処方薬管理取扱説明書.pdf")}\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (Process process = Process.Start(info))
            {
                Assert.Contains("簡易処方薬管理", process.StandardOutput.ReadToEnd());
            }
        }

        [Fact]
        public void ASecondInstanceClosesAtOnce()
        {
            Fixture.NewDir();
            var held = new ManualResetEvent(false);
            var release = new ManualResetEvent(false);
            // A Mutex must be released by the thread that owns it, so a helper thread holds
            // "ForgetMedicine" while the form starts and frees it once release is set.
            var holder = new Thread(() =>
            {
                using (var mutex = new Mutex(true, "ForgetMedicine"))
                {
                    held.Set();
                    release.WaitOne();
                    mutex.ReleaseMutex();
                }
            });
            holder.Start();
            held.WaitOne();

            var form = new Form1();
            form.Show();
            // Release and Join before asserting, so the mutex is gone before the next test starts.
            release.Set();
            holder.Join();

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WithoutSettingsXmlTheProgramWarns()
        {
            string dir = Fixture.NewDir();
            File.Delete("Settings.xml");

            Assert.Equal(new[] { "システムエラー:設定ファイルが見つかりません。", "" }, Fixture.RunAt("2026-12-24", dir));
        }
    }
}
