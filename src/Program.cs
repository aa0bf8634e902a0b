using System;
using System.IO;
using System.Windows.Forms;

namespace FileLocater {
    static class Program {
        public static string MyTitle {
            get { return Properties.Resources.MyTitle; }
        }

        /// <summary>
        /// The index file, in the user's local application data folder.  The folder is created
        /// here so IndexProgressForm can save into it.
        /// </summary>
        public static string MyDbFnm {
            get {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FileLocater");
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, "FileLocater.db");
            }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FileLocaterForm());
        }
    }
}
