/*
 * Tracks a weekly medication schedule. Settings.xml holds the remaining quantity in days, a
 * CompDate stamp and a morning, noon and evening slot value for each weekday, and the form shows
 * them in a two-week grid with holidays taken from syukujitsu.csv. Slot values are the strings "0"
 * (unchecked), "1" (checked) and "2" (slot has no name and is hidden). The constructor calls
 * MondayProcess, InitializeObject and LoadTwoWeeks in that order: InitializeObject adjusts the
 * file and builds the memoSchdule text, and LoadTwoWeeks draws the grid from that text. Every
 * method reloads the XML from disk, so one method sees another's change only after it has been
 * saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ForgetMedicine
{
    public partial class Form1 : Form
    {
        public int medisineQuantity = 28;
        /// <summary>
        /// Named mutex that Form1_Load uses to stop a second copy of the program from staying open.
        /// Form1_FormClosed closes the handle.
        /// </summary>
        Mutex mutex;

        /// <summary>
        /// Weekday the checkboxes act on, in DayOfWeek numbering: 0 is Sunday, 1 is Monday and 6 is
        /// Saturday. The constructor sets it to today. A click on a date cell in the grid changes
        /// it to that column's weekday, so it can differ from today. The switches in CheckPutBack
        /// and in the three checkbox handlers use it to pick the XML element.
        /// </summary>
        public int getWeek = 0;
        /// <summary>
        /// Display text for the grid. Entries 0 to 6 hold Monday to Sunday, a Monday-first order
        /// unlike getWeek, and each is three lines of mark plus slot name. Entry 7 holds the
        /// template shown in every next-week cell. InitializeObject fills the array and
        /// LoadTwoWeeks reads it.
        /// </summary>
        string[] memoSchdule = new string[8];
        /// <summary>
        /// Evening slot name read from EVName. Each InitializeObject call overwrites it, while the
        /// morning and noon names are locals of that method.
        /// </summary>
        string evString = "";

        /// <summary>
        /// Set by MondayProcess on the week's first Monday start when every Sunday slot was still
        /// "0". It lets InitializeObject's add-back branch run on a Monday, and that branch clears
        /// it after use.
        /// </summary>
        bool sundayCheck = false;
        bool selectWeek = false;

        /// <summary>
        /// One settings dialog kept for the life of the form. This class writes its
        /// medicineNumericUpDown and reads its endDayLabel. A form shown with ShowDialog is hidden,
        /// not disposed, when it closes, so the same instance can be shown again.
        /// </summary>
        Form2 settings = new Form2();

        /// <summary>
        /// Runs the whole startup before the window appears: the file checks, stamping a first-run
        /// CompDate, then MondayProcess, InitializeObject and LoadTwoWeeks. The order matters.
        /// MondayProcess reads WeekReset and the Sunday slots from disk before InitializeObject
        /// clears the slots and flips WeekReset. LoadTwoWeeks needs the memoSchdule text that
        /// InitializeObject builds.
        /// </summary>
        public Form1()
        {
            // Creates the controls before any method below writes to the labels, checkboxes and
            // grid.
            InitializeComponent();

            //★今日の曜日取得
            DateTime now = DateTime.Today;
            // Casting DayOfWeek gives 0 for Sunday up to 6 for Saturday. MondayProcess relies on
            // this numbering to run only on 0 and 1.
            getWeek = (int)now.DayOfWeek;

            //★設定ファイル読込
            XmlDocument doc = new XmlDocument();

            // Loading through XmlDocument serves as the presence check. A missing or locked file
            // raises IOException (FileNotFoundException derives from it), shows the warning and
            // ends the process.
            try
            {
                // The path is relative, so Settings.xml, like syukujitsu.csv and the manual, is
                // looked up in the process's current working directory, which need not be the
                // executable's folder.
                doc.Load("Settings.xml");

            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("設定ファイルが見つかりません。", "システムエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Windows.Forms.Application.Exit();
                // Application.Exit does not stop this constructor before the message loop runs.
                Environment.Exit(0);

            }

            // The holiday list is fetched here only when the CSV is absent; after that it is
            // refreshed only through the menu item. The download runs synchronously on the UI
            // thread before the form appears, and it has no try/catch, so a failed download raises
            // out of the constructor.
            if(!System.IO.File.Exists("syukujitsu.csv"))
            {
                // HolidayUrl comes from the appSettings section of the application configuration
                // file. LoadTwoWeeks later reads the saved file as Shift_JIS CSV with a header
                // line.
                string Url = System.Configuration.ConfigurationManager.AppSettings["HolidayUrl"];
                string FilePath = "syukujitsu.csv";

                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(Url, FilePath);
                }

            }

            //★保存タグ読込
            XElement saveXml = XElement.Load("Settings.xml");

            // A CompDate of "0" marks a file that has never been started. Stamping today's date
            // here makes InitializeObject's elapsed-day count 0 on the first run, so nothing is
            // deducted. The date is written with the current culture's ToString format and read
            // back with Convert.ToDateTime, which also uses the current culture.
            foreach (XElement elem in saveXml.Elements("CompDate"))
            {
                if (elem.Value == "0")
                {
                    elem.Value = now.Date.ToString();
                }

            }


            // Saved before MondayProcess runs, because every later method reloads Settings.xml
            // from disk instead of sharing this XElement.
            saveXml.Save("Settings.xml");

            MondayProcess();
            InitializeObject();
            LoadTwoWeeks();

        }

        /// <summary>
        /// Does its work only when getWeek is Sunday (0) or Monday (1). It copies TotalQuantity
        /// into MondayQuantity, the base that UpdateButton_Click later counts down from. On a
        /// Monday whose week has not yet been reset, it also records in sundayCheck whether
        /// Sunday's slots were all left at "0". Because it runs before InitializeObject, the copy
        /// is the total before this start's elapsed-day deduction.
        /// </summary>
        private void MondayProcess()
        {

            // getWeek is still today's weekday here, because MondayProcess is called only from the
            // constructor. Tuesday (2) to Saturday (6) leave the file untouched.
            if (getWeek > 1)
            {
                return;

            }

            XElement saveXml = XElement.Load("Settings.xml");

            int weekReset = 0;
            string totalQuantity = "";

            //✴前月曜日の処方薬残数取得
            foreach (XElement elem in saveXml.Elements("WeekReset"))
            {
                // int.Parse throws FormatException on a non-numeric value, and if several
                // WeekReset elements exist the last one wins, as in every foreach read in this
                // class. A WeekReset of 1 means a non-Monday start has happened since the last
                // Monday clear. On a Monday it therefore marks the week's first Monday start, and
                // sundayCheck is then taken from WeekAllcheck(0), which reads Sunday's saved slots
                // before InitializeObject zeroes them.
                weekReset = int.Parse(elem.Value);
            }

            //★WeekReset取得
            if (getWeek == 1 && weekReset == 1)
            {
                //銭湯日曜日が選択されていた場合
                sundayCheck = WeekAllcheck(getWeek - 1);

            }


            // A negative total is stored back as "0" before the copy. Example: a TotalQuantity of
            // "-2" becomes "0", and MondayQuantity is then set to "0".
            foreach (XElement elem in saveXml.Elements("TotalQuantity"))
            {
                if (int.Parse(elem.Value) < 0)
                {
                    elem.Value = "0";
                }


                totalQuantity = elem.Value;
                // Every assignment to endDayLabel in this class copies the text from the settings
                // dialog; the class never computes it.
                this.endDayLabel.Text = this.settings.endDayLabel.Text;

            }

            // Whatever MondayQuantity held, it is overwritten with the TotalQuantity value read
            // above. Example: TotalQuantity "12" at a Monday start makes MondayQuantity "12", the
            // base that UpdateButton_Click subtracts checked days from.
            foreach (XElement elem in saveXml.Elements("MondayQuantity"))
            {
                if (int.Parse(elem.Value) < 0)
                {
                    elem.Value = "0";
                }
                elem.Value = totalQuantity;

            }


            // Saved so that InitializeObject, which reloads the file, sees the clamped total.
            saveXml.Save("Settings.xml");
        
        }

        //★ラベル初期化
        private void InitializeObject()
        {
            // Recomputes everything shown for the week from Settings.xml and writes the adjusted
            // state back. It clears all slots on the week's first Monday run, updates WeekReset,
            // deducts the days since CompDate from TotalQuantity, forces unnamed slots to "2", and
            // rebuilds memoSchdule and the checkbox states. It is called at startup and after
            // every checkbox toggle, grid click and settings change. A repeated call on the same
            // day deducts nothing, because CompDate already equals today.
            XElement saveXml = XElement.Load("Settings.xml");


            int weekReset = 0;

            int result = 0;
            // am, pm and ev carry over from one day's block to the next. If a day's slot element
            // is missing or holds a value other than 0, 1 or 2, that day shows the previous day's
            // mark.
            string am = " ";
            string amString = "";

            string pm = " ";
            string pmString = "";

            string ev = " ";
            // The Monday reset and the elapsed-day logic below use today's date, not getWeek, so
            // clicking another day in the grid does not trigger them.
            DateTime now = DateTime.Today;

            //★週次更新区別
            foreach (XElement elem in saveXml.Elements("WeekReset"))
            {
                weekReset = int.Parse(elem.Value);
            }


            // The 21 slot elements are reset to "0" only when today is Monday and WeekReset is 1.
            // Every non-Monday run sets WeekReset to 1 and every Monday run sets it to 0, so the
            // clear happens once, on the first Monday run of a week, and checks made later that
            // Monday survive further refreshes. If no run happened between two Mondays, WeekReset
            // is still 0 and the slots are not cleared.
            if (now.DayOfWeek == DayOfWeek.Monday && weekReset == 1)
            {
                // The value must be the string "0", because the display, WeekAllcheck and
                // CheckPutBack compare strings, not numbers.
                foreach (XElement elem in saveXml.Elements("SunAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("MonAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("TueAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("WedAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("ThuAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("FriAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("SatAM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("SunPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("MonPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("TuePM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("WedPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("ThuPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("FriPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("SatPM"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("SunEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("MonEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("TueEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("WedEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("ThuEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("FriEV"))
                {
                    elem.Value = "0";

                }

                foreach (XElement elem in saveXml.Elements("SatEV"))
                {
                    elem.Value = "0";

                }

            }

            // Written after the test above so that it does not affect this call's clear. The new
            // value is persisted only by the Save at the end of the method.
            if (now.DayOfWeek == DayOfWeek.Monday)
            {
                foreach (XElement elem in saveXml.Elements("WeekReset"))
                {
                    elem.Value = "0";
                }

            }
            else
            {
                foreach (XElement elem in saveXml.Elements("WeekReset"))
                {
                    elem.Value = "1";
                }

            }


            //★経過終日
            foreach (XElement elem in saveXml.Elements("CompDate"))
            {
                if (elem.Value == "0")
                    elem.Value = now.Date.ToString();

                // Convert.ToDateTime throws FormatException if the stored text is not a date in
                // the current culture's format.
                DateTime compDate = Convert.ToDateTime(elem.Value);

                // Both values are midnight dates, so Days counts the calendar days passed.
                // Example: a CompDate two days ago gives 2. A CompDate in the future gives a
                // negative result, which the subtraction below turns into an increase.
                result = (now - compDate).Days; //★Now()と外部ファイルの日数の差

                // Stamped with today on every call, so a second call on the same day computes a
                // result of 0.
                elem.Value = now.Date.ToString();

            }

            //★処方数量初期化
            foreach (XElement elem in saveXml.Elements("TotalQuantity"))
            {
                // One unit is deducted per elapsed day, whatever the checkbox states are. Example:
                // stored 20 with result 3 gives 17; stored 2 with result 3 gives -1, which is
                // clamped to 0 below.
                int totalQuantity = int.Parse(elem.Value) - result;


                if (totalQuantity < 0)
                {
                    totalQuantity = 0;

                }


                // Taken only by the call that moved CompDate on (result above 0), so a day is added
                // back once and not again at each refresh or later start of the same day. Tuesday
                // to Saturday (getWeek 2 to 6) always take this branch; Sunday and Monday take it
                // only when MondayProcess set sundayCheck. getWeek is the day last clicked in the
                // grid, not necessarily today. WeekAllcheck reads Settings.xml from disk, so it
                // does not see the Monday clear or the 2 markers made earlier in this call,
                // because they are not saved yet.
                if (result > 0 && (getWeek > 1 || sundayCheck == true))
                {
                    bool weekResult = WeekAllcheck(getWeek - 1);

                    if (weekResult == true)
                    {
                        // The day before getWeek has all three slots still 0, so its day goes
                        // back to the total.
                        totalQuantity = totalQuantity + 1;

                    }


                    sundayCheck = false;

                }


                // NumericUpDown.Value throws ArgumentOutOfRangeException if the total lies outside
                // the control's Minimum and Maximum.
                quantityLabel.Text = totalQuantity.ToString();
                settings.medicineNumericUpDown.Value = totalQuantity;
                endDayLabel.Text = settings.endDayLabel.Text;
                // Becomes the base for the next day's deduction. UpdateButton_Click can later
                // replace it with a count based on checked days.
                elem.Value = totalQuantity.ToString();

            }





            // An empty name turns its slot off on every day below: the slot is forced to "2",
            // shown blank, and its checkbox is disabled.
            foreach (XElement elem in saveXml.Elements("AMName"))
            {
                amString = elem.Value;

            }

            foreach (XElement elem in saveXml.Elements("PMName"))
            {
                pmString = elem.Value;

            }

            foreach (XElement elem in saveXml.Elements("EVName"))
            {
                evString = elem.Value;

            }

            // Monday's block. The six blocks after it repeat the same three-slot pattern for
            // Tuesday through Sunday, each storing into its own memoSchdule entry and setting
            // Checked only when getWeek names that day.
            foreach (XElement elem in saveXml.Elements("MonAM"))
            {
                if (amString == "")
                {
                    // The "2" is persisted by the final Save. A slot therefore stays "2" after its
                    // name is filled in again, until something writes "0" or "1" to it, such as
                    // the Monday clear.
                    elem.Value = "2";
                }

                // Each day's block overwrites Enabled, so the state left on the three checkboxes
                // after this method is the one set by the Sunday block, which runs last.
                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("MonPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("MonEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }


            }


            // Each day's text is three lines, each a mark followed by the slot name, joined with
            // CRLF so that the wrapping grid cell shows them stacked. Example: MonAM "1" with a
            // morning name "A" gives a first line of ☑A.
            memoSchdule[0] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            // Checked is set only for the day that getWeek names. Setting Checked from code raises
            // CheckedChanged but not Click, so the Click handlers that write Settings.xml are not
            // re-entered.
            if (getWeek == 1)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }





            // Tuesday's elements. am, pm and ev still hold Monday's marks until these loops
            // replace them.
            foreach (XElement elem in saveXml.Elements("TueAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("TuePM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("TueEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }


            }


            // Entry 1 is Tuesday because memoSchdule runs Monday-first, while the getWeek test
            // below uses 2 for Tuesday.
            memoSchdule[1] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            if (getWeek == 2)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }





            // Wednesday's elements, stored in entry 2 and applied to the checkboxes when getWeek
            // is 3.
            foreach (XElement elem in saveXml.Elements("WedAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("WedPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("WedEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }

            }


            memoSchdule[2] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            if (getWeek == 3)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }





            // Thursday's elements, stored in entry 3 and applied when getWeek is 4.
            foreach (XElement elem in saveXml.Elements("ThuAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("ThuPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("ThuEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }

            }


            memoSchdule[3] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            if (getWeek == 4)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }



            // Friday's elements, stored in entry 4 and applied when getWeek is 5.
            foreach (XElement elem in saveXml.Elements("FriAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("FriPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("FriEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }

            }


            memoSchdule[4] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            if (getWeek == 5)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }



            // Saturday's elements, stored in entry 5 and applied when getWeek is 6.
            foreach (XElement elem in saveXml.Elements("SatAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("SatPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("SatEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }

            }


            memoSchdule[5] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            if (getWeek == 6)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }



            // Sunday is processed last although getWeek numbers it 0. This matches the
            // Monday-first grid, where Sunday is column 6 and entry 6.
            foreach (XElement elem in saveXml.Elements("SunAM"))
            {
                if (amString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    am = "□";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    am = "☑";
                    amCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    am = " ";
                    amCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("SunPM"))
            {
                if (pmString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    pm = "□";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    pm = "☑";
                    pmCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    pm = " ";
                    pmCheckBox.Enabled = false;

                }

            }

            foreach (XElement elem in saveXml.Elements("SunEV"))
            {
                if (evString == "")
                {
                    elem.Value = "2";
                }

                if (elem.Value == "0")
                {
                    ev = "□";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "1")
                {
                    ev = "☑";
                    evCheckBox.Enabled = true;

                }
                else if (elem.Value == "2")
                {
                    ev = " ";
                    evCheckBox.Enabled = false;

                }

            }


            memoSchdule[6] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            // Sunday's states are applied when getWeek is 0, the value DataGridView1_CellClick
            // gives to column 6.
            if (getWeek == 0)
            {
                if (am == "☑")
                {
                    amCheckBox.Checked = true;

                }
                else
                {
                    amCheckBox.Checked = false;

                }

                if (pm == "☑")
                {
                    pmCheckBox.Checked = true;

                }
                else
                {
                    pmCheckBox.Checked = false;

                }

                if (ev == "☑")
                {
                    evCheckBox.Checked = true;

                }
                else
                {
                    evCheckBox.Checked = false;

                }

            }




            // Entry 7 ignores stored slot values. Every named slot shows □ and every unnamed slot
            // a blank, because the file holds slot states for the current week only.
            if (amString == "")
            {
                am = " ";
            }
            else
            {
                am = "□";
            }

            if (pmString == "")
            {
                pm = " ";
            }
            else
            {
                pm = "□";
            }

            if (evString == "")
            {
                ev = " ";
            }
            else
            {
                ev = "□";
            }

            memoSchdule[7] = am + amString + "\r\n" +
            pm + pmString + "\r\n" +
            ev + evString;

            // One save for every change made above: the slot clear, WeekReset, CompDate,
            // TotalQuantity and the "2" markers. If an exception occurs earlier in the method,
            // none of them is written.
            saveXml.Save("Settings.xml");


        }

        //★Log復元
        private void LoadTwoWeeks()
        {

            // Rebuilds the grid from scratch on each call. Clearing the columns also removes
            // Column1 to Column7 created in InitializeComponent, which are replaced by C0 to C6
            // with empty headers. Rows are added in display order: weekday names (0), this week's
            // dates (1), this week's schedule (2), next week's dates (3) and next week's template
            // (4). DataGridView1_CellClick relies on row 1 being the date row.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            // Read as Shift_JIS. The file must exist; the constructor downloads it when it is
            // absent.
            string[] lines = System.IO.File.ReadAllLines("syukujitsu.csv", Encoding.GetEncoding("Shift_JIS"));
            string[] dayOfWeek = { "月", "火", "水", "木", "金", "土", "日" };
            // TotalQuantity is parsed as a double so it can be passed to AddDays; if several
            // elements exist, the last one wins.
            double getQuantity = 0.0;

            XElement saveXml = XElement.Load("Settings.xml");

            foreach (XElement elem in saveXml.Elements("TotalQuantity"))
            {
                getQuantity = double.Parse(elem.Value);
            }

            var today = DateTime.Now;
            // DateTime.Now carries the time of day, so the end day is cut to .Date to compare
            // equal to the midnight dates in the loop. Example: 10 remaining on the 5th gives an
            // end day of the 15th, which is coloured orange if it falls within the two weeks
            // shown.
            var endDay = today.AddDays(getQuantity).Date;


            // Column i is weekday i counted from Monday, 0 for Monday to 6 for Sunday, each 80
            // pixels wide.
            for (int i = 0; i < 7; i++)
            {
                this.dataGridView1.Columns.Add(
                                                    string.Format("C{0}", i),
                                                    "");
                this.dataGridView1.Columns[i].Width = 80;

            }


            int row1ix = this.dataGridView1.Rows.Add();
            int row2ix = this.dataGridView1.Rows.Add();
            int rowScheduleix = this.dataGridView1.Rows.Add();
            int row3ix = this.dataGridView1.Rows.Add();
            int rowMemoix = this.dataGridView1.Rows.Add();

            // WrapMode True lets the three CRLF-separated lines of each schedule cell show within
            // the 50-pixel rows set below.
            this.dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.dataGridView1.Rows[rowScheduleix].Height = 50;
            this.dataGridView1.Rows[rowScheduleix].Cells[0].Value = memoSchdule[0];
            this.dataGridView1.Rows[rowScheduleix].Cells[1].Value = memoSchdule[1];
            this.dataGridView1.Rows[rowScheduleix].Cells[2].Value = memoSchdule[2];
            this.dataGridView1.Rows[rowScheduleix].Cells[3].Value = memoSchdule[3];
            this.dataGridView1.Rows[rowScheduleix].Cells[4].Value = memoSchdule[4];
            this.dataGridView1.Rows[rowScheduleix].Cells[5].Value = memoSchdule[5];
            this.dataGridView1.Rows[rowScheduleix].Cells[6].Value = memoSchdule[6];

            this.dataGridView1.Rows[rowMemoix].Height = 50;
            // Every next-week cell gets the same template, because the file holds no slot states
            // for that week.
            this.dataGridView1.Rows[rowMemoix].Cells[0].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[1].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[2].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[3].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[4].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[5].Value = memoSchdule[7];
            this.dataGridView1.Rows[rowMemoix].Cells[6].Value = memoSchdule[7];


            // 日付を辞書に格納（日付 → 祝日名）
            var holidayDict = new Dictionary<DateTime, string>();
            // Starts at 1 to skip the header line. Each line needs at least two comma-separated
            // fields, the first a date that DateTime.Parse accepts in the current culture. For a
            // repeated date, the last name read is kept. Keys use .Date so lookups by midnight
            // dates match.
            for (int i = 1; i < lines.Length; i++)
            {
                var parts = lines[i].Split(',');
                var date = DateTime.Parse(parts[0]); // YYYY/MM/DD
                var name = parts[1];
                holidayDict[date.Date] = name;
            }


            // 表示
            dayLabel.Text = today.Day.ToString();

            // 今週の月曜を求める
            int todayIndex = ((int)today.DayOfWeek + 6) % 7; // 月=0, 日=6
            // todayIndex maps DayOfWeek to a Monday-first column: Sunday (0) becomes 6, Monday (1)
            // becomes 0 and Wednesday (3) becomes 2. Subtracting it from today gives this week's
            // Monday, still carrying the current time, which the loop strips with .Date. Example:
            // on Sunday the 14th, Monday is the 8th and the two weeks run from the 8th to the
            // 21st.
            DateTime monday = today.AddDays(-todayIndex);


            for (int i = 0; i < 7; i++)
            {
                // date1 is column i in this week and date2 the same weekday one week later. Sunday
                // belongs to the week of the Monday before it.
                var date1 = monday.AddDays(i);
                var date2 = monday.AddDays(i + 7);
                date1 = date1.Date;
                date2 = date2.Date;

                var holidayOn1 = holidayDict.TryGetValue(date1, out string name1);
                var holidayOn2 = holidayDict.TryGetValue(date2, out string name2);


                // The dayOfWeek array is Monday-first, to match the column numbering.
                this.dataGridView1.Rows[row1ix].Cells[i].Value = dayOfWeek[i]; // 先頭に表示


 
                // Colours are assigned in order, and a later assignment replaces an earlier one:
                // today's yellow, then Saturday's blue, then pink for Sunday or a holiday, then
                // orange for the end day. So a Saturday holiday shows pink, and today's
                // weekday-name cell turns pink when today is Sunday or a holiday.
                if (i == todayIndex)
                {
                    dataGridView1.Rows[rowScheduleix].Cells[i].Style.BackColor = System.Drawing.Color.LightYellow;
                    dataGridView1.Rows[row1ix].Cells[i].Style.BackColor = System.Drawing.Color.LightYellow;
                }


                if (i == 5)
                {
                    dataGridView1.Rows[row1ix].Cells[i].Style.BackColor = System.Drawing.Color.LightBlue;
                }

                // The weekday-name row takes its pink from this week's holidays only; next week's
                // holidays colour only row 3.
                if (i == 6 || holidayOn1)
                {
                    dataGridView1.Rows[row1ix].Cells[i].Style.BackColor = System.Drawing.Color.LightPink;
                }

                // The cell holds the day number as an int, which DataGridView1_CellClick reads
                // back with Convert.ToInt32.
                dataGridView1.Rows[row2ix].Cells[i].Value = date1.Day;

                if (i == 5)
                {
                    dataGridView1.Rows[row2ix].Cells[i].Style.BackColor = System.Drawing.Color.LightBlue;
                }

                if (i == 6 || holidayOn1)
                {
                    dataGridView1.Rows[row2ix].Cells[i].Style.BackColor = System.Drawing.Color.LightPink;
                }


                dataGridView1.Rows[row3ix].Cells[i].Value = date2.Day;

                if (i == 5)
                {
                    dataGridView1.Rows[row3ix].Cells[i].Style.BackColor = System.Drawing.Color.LightBlue;
                }
                if (i == 6 || holidayOn2)
                {
                    dataGridView1.Rows[row3ix].Cells[i].Style.BackColor = System.Drawing.Color.LightPink;
                }

                // The end day is marked in its date cell and in the schedule or template cell
                // beneath it. When it falls outside the fourteen days shown, no cell is orange.
                if (date1 == endDay)
                {
                    dataGridView1.Rows[row2ix].Cells[i].Style.BackColor = System.Drawing.Color.Orange;
                    dataGridView1.Rows[rowScheduleix].Cells[i].Style.BackColor = System.Drawing.Color.Orange;
                }
                    
                
                if(date2 == endDay)
                {
                    dataGridView1.Rows[row3ix].Cells[i].Style.BackColor = System.Drawing.Color.Orange;
                    dataGridView1.Rows[rowMemoix].Cells[i].Style.BackColor = System.Drawing.Color.Orange;

                }

            }
        }

        //★Check判定
        private bool WeekAllcheck(int getWeek)
        {
            // Tells whether the given day, numbered like getWeek (0 for Sunday to 6 for Saturday),
            // still has all three slots at "0" in the saved file. The parameter hides the field of
            // the same name. A slot at "1" or "2", or a missing element, makes the result false,
            // so a day with an unnamed slot is never reported as untouched.
            bool checkBack;

            bool AmResult = false;
            bool PmResult = false;
            bool EvResult = false;

            XElement saveXml = XElement.Load("Settings.xml");

            // An argument outside 0 to 6 matches no case in any of the three switches, so the
            // result is false. Example: InitializeObject passes getWeek - 1, which is -1 when
            // getWeek is 0.
            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;
                case 6:
                    foreach (XElement elem in saveXml.Elements("SatAM"))
                    {
                        if (elem.Value == "0")
                        {
                            AmResult = true;

                        }
                        else
                        {
                            AmResult = false;

                        }

                    }
                    break;

            }


            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TuePM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatPM"))
                    {
                        if (elem.Value == "0")
                        {
                            PmResult = true;

                        }
                        else
                        {
                            PmResult = false;

                        }

                    }
                    break;

            }


            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatEV"))
                    {
                        if (elem.Value == "0")
                        {
                            EvResult = true;

                        }
                        else
                        {
                            EvResult = false;

                        }

                    }
                    break;

            }

            // All three must be true, so one checked slot on the day is enough to return false.
            checkBack = false;

            if (AmResult == true && PmResult == true && EvResult == true)
            {
                checkBack = true;

            }


            return checkBack;

        }


        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            DateTime now = DateTime.Today;

            // Today's Monday-first column, computed without modulo: Sunday gives -1, which is
            // corrected to 6.
            int todayIndex = (int)now.DayOfWeek - 1;
            if(todayIndex<0)
            {
                todayIndex = 6;
            }
 
            // Only the current week's date row (row 1) can be selected, and only up to today's
            // column. A click on a later day, on the weekday row, the schedule row or next week
            // moves the selection back to today's date cell and resets dayLabel to today's day
            // number. Example on a Wednesday (todayIndex 2): clicking Thursday's date in column 3
            // is refused.
            if (e.ColumnIndex > todayIndex || e.RowIndex >= 3 || e.RowIndex==0 || e.RowIndex==2)
            {
                dataGridView1.ClearSelection();

                // 今日のセルを選択
                dataGridView1.CurrentCell = dataGridView1.Rows[1].Cells[todayIndex];
                dataGridView1.Columns[todayIndex].Selected = true;
                dataGridView1.Rows[1].Selected = true;

                int i = Convert.ToInt32(dataGridView1.Rows[1].Cells[todayIndex].Value);
                dayLabel.Text = i.ToString();

            }
            else
            {
                // Converts the Monday-first column to DayOfWeek numbering: column 0 (Monday) gives
                // 1, and column 6 (Sunday) gives 7, which wraps to 0.
                this.getWeek = e.ColumnIndex + 1;

                if (this.getWeek == 7)
                {
                    this.getWeek = 0;

                }

                // CheckPutBack loads the chosen day's saved states into the checkboxes before
                // InitializeObject refreshes the rest. This handler does not call LoadTwoWeeks, so
                // the grid is not rebuilt.
                CheckPutBack();

                int i = Convert.ToInt32(dataGridView1[e.ColumnIndex, e.RowIndex].Value);
                dayLabel.Text = i.ToString();

                // InitializeObject runs with the new getWeek, so its checkbox states follow the
                // clicked day. Its date-based deduction is 0 because CompDate already equals
                // today.
                InitializeObject();

            }


        }


        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal: the lines below run only after the dialog closes. The form then re-reads
            // Settings.xml and redraws the grid.
            settings.ShowDialog();
            endDayLabel.Text = settings.endDayLabel.Text;

            InitializeObject();
            LoadTwoWeeks();
        }

        private void CheckPutBack()
        {
            // Sets the three checkboxes from the saved slot values of the day that getWeek names.
            // Any value other than "0", including "2", shows as checked. A missing element, or a
            // getWeek outside 0 to 6, leaves the checkbox unchecked.
            XElement saveXml = XElement.Load("Settings.xml");

            bool amResult = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }
                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }
                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatAM"))
                    {
                        if (elem.Value == "0")
                        {
                            amResult = false;

                        }
                        else
                        {
                            amResult = true;

                        }
                    }
                    break;
            }

            amCheckBox.Checked = amResult;


            bool pmResult = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TuePM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatPM"))
                    {
                        if (elem.Value == "0")
                        {
                            pmResult = false;

                        }
                        else
                        {
                            pmResult = true;

                        }

                    }
                    break;

            }

            pmCheckBox.Checked = pmResult;

            bool evResult = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatEV"))
                    {
                        if (elem.Value == "0")
                        {
                            evResult = false;

                        }
                        else
                        {
                            evResult = true;

                        }

                    }
                    break;

            }

            evCheckBox.Checked = evResult;
            
        }

        private void AmCheckBox_Click(object sender, EventArgs e)
        {
            // Toggles the morning slot of the getWeek day in Settings.xml. The new state comes
            // from the file, not from the checkbox: the stored value is read (anything but "0"
            // counts as checked), loaded into the checkbox, then inverted. Example: TueAM "0" with
            // getWeek 2 reads false, the box becomes checked, and "1" is written.
            XElement saveXml = XElement.Load("Settings.xml");

            bool result = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatAM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

            }


            // With AutoCheck, the click has already flipped Checked before this handler runs, so
            // resetting it from the file first ties the result to the stored state. A slot at "2"
            // counts as checked, so toggling it writes "0".
            amCheckBox.Checked = result;

            if (amCheckBox.Checked == false)
            {
                amCheckBox.Checked = true;
                result = true;
            }
            else
            {
                amCheckBox.Checked = false;
                result = false;
            }

            // Writes only the morning element of the chosen day, as "1" or "0", the strings the
            // rest of the class compares against.
            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatAM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

            }


            // Saved before the refresh, because InitializeObject and LoadTwoWeeks reload the file.
            saveXml.Save("Settings.xml");

            selectWeek = true;

            // Redraws the marks and the grid. InitializeObject may also save again, for example
            // forcing the slot back to "2" when the morning name is empty.
            InitializeObject();
            LoadTwoWeeks();
        }

        private void PmCheckBox_Click(object sender, EventArgs e)
        {
            // The same toggle as AmCheckBox_Click, applied to the noon elements. getWeek picks the
            // element, so when a past day has been clicked in the grid, this edits that day and
            // not today.
            XElement saveXml = XElement.Load("Settings.xml");

            bool result = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }


                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TuePM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatPM"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

            }


            // Example: FriPM "1" with getWeek 5 reads true, the box is then unchecked, and "0" is
            // written.
            pmCheckBox.Checked = result;

            if (pmCheckBox.Checked == false)
            {
                pmCheckBox.Checked = true;
                result = true;
            }
            else
            {
                pmCheckBox.Checked = false;
                result = false;
            }

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TuePM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatPM"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

            }


            saveXml.Save("Settings.xml");

            selectWeek = true;


            InitializeObject();
            LoadTwoWeeks();
        }

        private void EvCheckBox_Click(object sender, EventArgs e)
        {
            // The same toggle for the evening elements. After saving, InitializeObject applies its
            // empty-name rule, so an evening slot without an EVName is set straight back to "2".
            XElement saveXml = XElement.Load("Settings.xml");

            bool result = false;

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatEV"))
                    {
                        if (elem.Value == "0")
                        {
                            result = false;

                        }
                        else
                        {
                            result = true;

                        }

                    }
                    break;

            }


            // The stored state, not the state the click produced, decides the new value, so a
            // checkbox that shows a stale state still flips the file's value.
            evCheckBox.Checked = result;

            if (evCheckBox.Checked == false)
            {
                evCheckBox.Checked = true;
                result = true;
            }
            else
            {
                evCheckBox.Checked = false;
                result = false;
            }

            switch (getWeek)
            {
                case 0:
                    foreach (XElement elem in saveXml.Elements("SunEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 1:
                    foreach (XElement elem in saveXml.Elements("MonEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 2:
                    foreach (XElement elem in saveXml.Elements("TueEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 3:
                    foreach (XElement elem in saveXml.Elements("WedEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 4:
                    foreach (XElement elem in saveXml.Elements("ThuEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 5:
                    foreach (XElement elem in saveXml.Elements("FriEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

                case 6:
                    foreach (XElement elem in saveXml.Elements("SatEV"))
                    {
                        if (result == false)
                        {
                            elem.Value = "0";
                        }
                        else
                        {
                            elem.Value = "1";
                        }
                    }

                    break;

            }


            saveXml.Save("Settings.xml");

            selectWeek = true;

            InitializeObject();
            LoadTwoWeeks();
        }

        private void 祝日更新3月ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Downloads the holiday CSV again over the existing file. The grid keeps its old
            // holiday colours until LoadTwoWeeks next runs, for example after a checkbox click or
            // the settings dialog.
            string Url = System.Configuration.ConfigurationManager.AppSettings["HolidayUrl"];
            string FilePath = "syukujitsu.csv";

            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(Url, FilePath);
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes all open forms, which raises FormClosed and so closes the mutex handle.
            System.Windows.Forms.Application.Exit();

        }

        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual's path is relative, so it is looked up in the working directory, like
            // Settings.xml.
            System.Diagnostics.Process.Start("簡易処方薬管理取扱説明書.pdf");

        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            // Shown modally; a new AboutBox is created on each click.
            aboutBox.ShowDialog();
        }

        //二重起動防止の処理
        private void Form1_Load(object sender, EventArgs e)
        {

            // Single-instance guard. A name without a prefix places the mutex in the session's
            // namespace, WaitOne(0) tries to take it without waiting, and a false result means
            // another copy holds it, so this window closes. The constructor has already run by
            // then, so a second copy has finished its startup writes to Settings.xml before it
            // closes.
            mutex = new System.Threading.Mutex(false, "ForgetMedicine");

            if (mutex.WaitOne(0, false) == false)
            {
                this.Close();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each copy closes the handle it opened in Form1_Load, whether or not its WaitOne
            // succeeded.
            this.mutex.Close();
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            // Recomputes TotalQuantity from the Monday copy instead of from elapsed days. Starting
            // at MondayQuantity, it subtracts one for each day from Monday up to yesterday that
            // has at least one slot at "1". Because it always restarts from MondayQuantity,
            // pressing the button again gives the same total. Example on a Thursday with
            // MondayQuantity 20, Monday and Wednesday checked and Tuesday not: 19, 19, 18, so
            // TotalQuantity becomes 18.
            DateTime now = DateTime.Now;
            int nowWeek = (int)now.DayOfWeek;

            XElement saveXml = XElement.Load("Settings.xml");

            bool result = false;

            int medicineMonday = 0;

            foreach (XElement elem in saveXml.Elements("MondayQuantity"))
            {
                medicineMonday = int.Parse(elem.Value);
            }

            // i follows DayOfWeek numbering, 1 for Monday to 6 for Saturday, and stops before
            // today. On Sunday (0) and Monday (1) the loop body never runs, so the button changes
            // nothing on those days, and Sunday's slots are never counted here.
            for (int i = 1; i < nowWeek; i++)
            {
                switch (i)
                {
                    case 1:
                        // A day counts once however many of its slots are "1"; a slot at "2" does
                        // not count.
                        result = false; foreach (XElement elem in saveXml.Elements("MonAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("MonPM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("MonEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;


                    case 2:
                        result = false;

                        foreach (XElement elem in saveXml.Elements("TueAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("TuePM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("TueEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;

                    case 3:
                        result = false;

                        foreach (XElement elem in saveXml.Elements("WedAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("WedPM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("WedEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;

                    case 4:
                        result = false;

                        foreach (XElement elem in saveXml.Elements("ThuAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("ThuPM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("ThuEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;

                    case 5:
                        result = false;

                        foreach (XElement elem in saveXml.Elements("FriAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("FriPM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("FriEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;

                    case 6:
                        result = false;

                        foreach (XElement elem in saveXml.Elements("SatAM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("SatPM"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;
                            }
                        }

                        foreach (XElement elem in saveXml.Elements("SatEV"))
                        {
                            if (elem.Value == "1")
                            {
                                result = true;

                            }

                        }

                        if (result == true)
                        {
                            medicineMonday--;
                        }

                        break;

                }

                // Inside the loop, so TotalQuantity, the labels and the file are updated after
                // each day counted, and the last pass leaves the final value. NumericUpDown.Value
                // throws if the count lies outside the control's range.
                if (nowWeek != 1)
                {
                    foreach (XElement elem in saveXml.Elements("TotalQuantity"))
                    {
                        quantityLabel.Text = medicineMonday.ToString();
                        settings.medicineNumericUpDown.Value = medicineMonday;
                        elem.Value = medicineMonday.ToString();


                    }

                }

                // The grid is not redrawn here, so its orange end-day cell reflects the previous
                // total until LoadTwoWeeks next runs.
                endDayLabel.Text = settings.endDayLabel.Text;
                saveXml.Save("Settings.xml");

            }
        }
    }
}
