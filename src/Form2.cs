using System;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ForgetMedicine
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();

            // The value starts at 0, so the end day is set here once; afterwards every change of
            // the value sets it again.
            MedicineNumericUpDown_ValueChanged(this, EventArgs.Empty);
        }

        //★設定ファイル読込
        private void Form2_VisibleChanged(object sender, EventArgs e)
        {
            // Form1 creates this form before it checks that Settings.xml exists, so the names are
            // read each time the dialog is shown, not in the constructor.
            if (this.Visible == false)
            {
                return;
            }

            XElement saveXml = XElement.Load("Settings.xml");

            foreach (XElement elem in saveXml.Elements("AMName"))
            {
                amNameTextBox.Text = elem.Value;
            }

            foreach (XElement elem in saveXml.Elements("PMName"))
            {
                pmNameTextBox.Text = elem.Value;
            }

            foreach (XElement elem in saveXml.Elements("EVName"))
            {
                evNameTextBox.Text = elem.Value;
            }
        }

        //★処方薬無くなる日
        private void MedicineNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The same date as LoadTwoWeeks' endDay: today plus the days of supply left.
            DateTime endDay = DateTime.Now.AddDays((double)medicineNumericUpDown.Value).Date;
            endDayLabel.Text = endDay.ToString("M月d日");
        }

        //★設定保存
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // An empty name marks that slot unused; InitializeObject then stores 2 for it.
            XElement saveXml = XElement.Load("Settings.xml");

            foreach (XElement elem in saveXml.Elements("AMName"))
            {
                elem.Value = amNameTextBox.Text;
            }

            foreach (XElement elem in saveXml.Elements("PMName"))
            {
                elem.Value = pmNameTextBox.Text;
            }

            foreach (XElement elem in saveXml.Elements("EVName"))
            {
                elem.Value = evNameTextBox.Text;
            }

            foreach (XElement elem in saveXml.Elements("TotalQuantity"))
            {
                elem.Value = ((int)medicineNumericUpDown.Value).ToString();
            }

            saveXml.Save("Settings.xml");
            this.Close();
        }
    }
}
