/*
 * Fills the About dialog's labels with the title, assembly version and license text.
 */
using System.Reflection;
using System.Windows.Forms;

namespace FileLocater {
    public partial class AboutForm : Form {
        public AboutForm() {
            InitializeComponent();

            labelTitle.Text = Program.MyTitle;
            // The version prints all four parts, such as 1.2.0.0.
            labelVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelLicense.Text = Properties.Resources.License;
        }
    }
}
