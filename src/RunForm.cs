using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace FileLocater {
    /// <summary>
    /// Opens a file, or opens it with another program chosen in the dialog.
    /// </summary>
    public partial class RunForm : Form {
        private string fileName;

        public RunForm(string fileName) {
            InitializeComponent();

            this.fileName = fileName;
            textBoxProgram.Text = fileName;
        }

        public static void StartProcess(string fileName) {
            StartProcess(fileName, String.Empty);
        }

        /// <summary>
        /// Start a program or open a document through the shell.  A failure is shown rather than
        /// passed on to the caller.
        /// </summary>
        public static void StartProcess(string fileName, string arguments) {
            try {
                Process.Start(fileName, arguments);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Program.MyTitle);
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Properties.Resources.OpenWithTitle;
            dlg.Filter = Properties.Resources.OpenWithFilter;
            if (dlg.ShowDialog() == DialogResult.OK) {
                // The file goes to the chosen program as its argument, quoted in case of spaces.
                textBoxProgram.Text = dlg.FileName;
                textBoxArguments.Text = "\"" + this.fileName + "\"";
            }
            dlg.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e) {
            // buttonOK's DialogResult closes the dialog after this.
            StartProcess(textBoxProgram.Text, textBoxArguments.Text);
        }
    }
}
