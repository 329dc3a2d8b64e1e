using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ForgetMedicine.Tests
{
    /// <summary>
    /// Working directories as the program finds them, Form1's private members, and runs of Form1
    /// in a process of its own under faketime.
    /// </summary>
    static class Fixture
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public const int Port = 8731;

        public static DateTime Today => DateTime.Today;
        /// <summary>Today's grid column, Monday 0 to Sunday 6.</summary>
        public static int TodayIndex => ((int)Today.DayOfWeek + 6) % 7;
        public static DateTime Monday => Today.AddDays(-TodayIndex);
        public static readonly string[] Days = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
        public static string TodayName => Days[(int)Today.DayOfWeek];

        /// <summary>
        /// A new current directory holding the shipped Settings.xml, changed by edit, and a
        /// holiday list whose one holiday is next week's Wednesday.
        /// </summary>
        public static string NewDir(Action<XElement> edit = null, bool holidays = true)
        {
            string dir = Path.Combine(Path.GetTempPath(), "forgetmedicine-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Bin, "Settings.xml"), Path.Combine(dir, "Settings.xml"));
            if (holidays)
            {
                string line = Monday.AddDays(9).ToString("yyyy/M/d", CultureInfo.InvariantCulture) + ",休日";
                File.WriteAllText(Path.Combine(dir, "syukujitsu.csv"), "国民の祝日・休日月日,国民の祝日・休日名称\r\n" + line + "\r\n", Encoding.GetEncoding("Shift_JIS"));
            }
            Directory.SetCurrentDirectory(dir);
            Edit(edit ?? (x => { }));
            return dir;
        }

        /// <summary>Changes Settings.xml of the current directory.</summary>
        public static void Edit(Action<XElement> edit)
        {
            XElement xml = XElement.Load("Settings.xml");
            edit(xml);
            xml.Save("Settings.xml");
        }

        public static string Saved(string name) => XElement.Load("Settings.xml").Element(name).Value;

        public static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Calls an event handler of the form as its control would.</summary>
        public static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);

        /// <summary>Serves dir on 127.0.0.1:Port, the tests' HolidayUrl, with Python's http.server.</summary>
        public static Process Serve(string dir)
        {
            Process server = Process.Start(new ProcessStartInfo("python3", $"-m http.server --bind 127.0.0.1 {Port} --directory \"{dir}\"") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                    {
                        return server;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            return server;
        }

        /// <summary>
        /// Starts Form1 in dir under faketime at 10:00 on date (yyyy-MM-dd), as Program.Main
        /// does, and returns what Main below prints.
        /// </summary>
        public static string[] RunAt(string date, string dir, string action = "")
        {
            var info = new ProcessStartInfo("faketime", $"-f \"@{date} 10:00:00\" mono \"{Path.Combine(Bin, "ForgetMedicine.Tests.exe")}\" {action}")
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Split('|');
            }
        }

        public static string Stamp(int year, int month, int day) => new DateTime(year, month, day).ToString();

        /// <summary>
        /// Run by RunAt: Form1 starts in the working directory; "update" then presses 更新. Prints
        /// the remaining days before and after, and the end day. A message box shown meanwhile is
        /// closed, and its caption and text are printed first.
        /// </summary>
        static void Main(string[] args)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
            timer.Tick += (s, e) =>
            {
                foreach (Form shown in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Console.Write(shown.Text + ":" + Field<string>(shown, "msgbox_text") + "|");
                    shown.Close();
                }
            };
            var form = new Form1();
            string before = form.quantityLabel.Text;
            if (args.Contains("update"))
            {
                Call(form, "UpdateButton_Click");
            }
            Console.Write(before + "|" + form.quantityLabel.Text + "|" + form.endDayLabel.Text);
        }
    }
}
