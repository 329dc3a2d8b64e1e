using System.Reflection;
using System.Windows.Forms;

namespace ForgetMedicine
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();

            // The version is the one the project file gives the assembly.
            versionLabel.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
