using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace FileLocater {
    public partial class FileLocaterForm : Form {
        /// <summary>
        /// Separate from the designer's toolTip so the per-item file summary can be switched on and
        /// off as the mouse moves without touching the control tooltips.
        /// </summary>
        private ToolTip resultsToolTip = new ToolTip();

        private const int maxMruSize = 10;
        private MruList mruList = new MruList(maxMruSize);

        private FilenameDb db;
        private ListViewItem lastHoverListViewItem = null;

        /// <summary>
        /// Started just before the threads launch and stopped in LocateThreadsFinished, so the
        /// reported time covers the whole parallel search.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// One sequencer is shared by all locate threads; each GetNext call hands out a filename,
        /// so threads split the index between them.
        /// </summary>
        private FilenameDb.Sequencer sequencer;

        /// <summary>
        /// Guards threadsRunning, which is decremented from worker threads; only the thread that
        /// brings it to zero triggers the finish step.
        /// </summary>
        private readonly object threadsRunningLock = new object();
        private int threadsRunning;

        /// <summary>
        /// Custom system menu command id; WndProc compares WM_SYSCOMMAND's WParam against it to
        /// show the About box.
        /// </summary>
        private const int IDM_ABOUTBOX = 0x100;

        // ------------------------------------------------------------

        public FileLocaterForm() {
            InitializeComponent();

            this.Text = Program.MyTitle;

            InitLocateTypes();
            InitListView();
            InitMruList();

            // Loading here, before Shown, lets FileLocaterForm_Shown pick focus and button state
            // from whether an index exists.
            this.LoadDb();

            this.resultsToolTip.InitialDelay = 100;
            this.resultsToolTip.ReshowDelay = 100;
            this.resultsToolTip.AutoPopDelay = 5000;
        }

        private void FileLocaterForm_Shown(object sender, EventArgs e) {
            if (this.db == null) {
                linkLabelAge.Focus();
            } else {
                comboBoxLocate.Focus();
            }
            // The saved index is applied on Shown rather than in the constructor, after
            // InitLocateTypes has filled the list with its three entries.
            comboBoxLocateType.SelectedIndex = Properties.Settings.Default.LocateType;
            ShowDbAge();
            UpdateLocateButton();

            SystemMenuHelper.AppendSeparator(this);
            SystemMenuHelper.Append(this, IDM_ABOUTBOX, Properties.Resources.AboutMenuItem);
        }

        protected override void WndProc(ref Message m) {
            if (m.Msg == 0x0112) {  // 0x0112 == WM_SYSCOMMAND
                if (m.WParam.ToInt32() == IDM_ABOUTBOX) {
                    AboutForm dlg = new AboutForm();
                    dlg.ShowDialog();
                    dlg.Dispose();
                }
            }
            // Always passed on so the standard system commands keep working after the About item
            // is handled.
            base.WndProc(ref m);        // process other commands
        }

        private void FileLocaterForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The selected index is persisted, so the order of items added in InitLocateTypes must
            // stay 0 glob, 1 locate, 2 regex.
            Properties.Settings.Default.LocateType = comboBoxLocateType.SelectedIndex;
            SaveMruList();
            Properties.Settings.Default.Save();
        }

        // ------------------------------------------------------------

        private void buttonLocate_Click(object sender, EventArgs e) {
            // Clear result display.
            listViewMatches.Items.Clear();
            labelHitsFound.Text = "";

            if (this.db == null)
                return;

            // Make sure there's a filename pattern.
            if (comboBoxLocate.Text.Length == 0) {
                MessageBox.Show(Properties.Resources.EnterPattern, Program.MyTitle);
                comboBoxLocate.Focus();
                return;
            }

            // Check if filename pattern is valid.
            try {
                // Built once and discarded only to surface a bad pattern, such as a glob with an
                // unclosed '[' or an invalid regex, before any thread starts.
                GetPatternMatcher(comboBoxLocateType.SelectedIndex, comboBoxLocate.Text);
            } catch (ArgumentException ex) {
                MessageBox.Show(ex.Message, Program.MyTitle);
                comboBoxLocate.Focus();
                return;
            }

            // Save in MRU.
            this.buttonLocate.Enabled = false;
            AddToMru(comboBoxLocate.Text);
            this.sequencer = new FilenameDb.Sequencer(this.db);

            // Setup up multiple threads to do the search.
            int numThreads = GetNumThreads();
            // The count is set to the full thread number before any thread starts, so an early
            // finisher cannot drive it to zero while others are still being launched.
            lock (this.threadsRunningLock) {
                this.threadsRunning = numThreads;
            }
            this.Cursor = Cursors.WaitCursor;
            // Paired with EndUpdate in LocateThreadsFinished; every path after this point must end
            // in DecThreadsRunning or the list stays frozen.
            listViewMatches.BeginUpdate();

            stopwatch = Stopwatch.StartNew();
            for (int i = 0; i < numThreads; i++) {
                try {
                    // Each thread gets its own matcher instance rather than sharing one.
                    FilenamePattern pattern = GetPatternMatcher(comboBoxLocateType.SelectedIndex, comboBoxLocate.Text);
                    Thread t = new Thread(new ParameterizedThreadStart(LocateThread));
                    t.IsBackground = true;
                    t.Start(pattern);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, Program.MyTitle);
                    // A thread that failed to start still counts against threadsRunning, so it is
                    // decremented here to let the search finish.
                    DecThreadsRunning();
                }
            }
        }

        /// <summary>
        /// Return the pattern matcher corresponding to a pattern type.
        /// </summary>
        /// <param name="type">Index of the pattern type (0 glob, 1 locate, 2 regular expression).</param>
        /// <param name="patternText">The filename pattern.</param>
        /// <returns>The pattern matcher.</returns>
        private FilenamePattern GetPatternMatcher(int type, string patternText) {
            FilenamePattern pattern = null;
            // Indexes must match the order of InitLocateTypes; any other value falls back to glob.
            if (type == 1) {            // Locate compatible
                pattern = new LocatePattern(patternText);
            } else if (type == 2) {     // Regular expression
                pattern = new RegexPattern(patternText);
            } else {                    // glob
                pattern = new GlobPattern(patternText);
            }
            return pattern;
        }

        /// <summary>
        /// Figure out concurrency level.
        /// </summary>
        /// <returns>A suitable number of threads to execute concurrently.  Will never
        /// be less than 1 or more than 8.</returns>
        private int GetNumThreads() {
            int numThreads = Environment.ProcessorCount;
            if (numThreads > 8) numThreads = 8;
            // ProcessorCount is always at least 1; this only bounds the result. Example: 16 cores
            // gives 8 threads, 4 cores gives 4.
            if (numThreads < 1) numThreads = 1;     // extra paranoid
            return numThreads;
        }

        private void LocateThread(object data) {
            FilenamePattern filePattern = data as FilenamePattern;

            string fnm;
            try {
                // Runs until the shared sequencer is exhausted; a null return is the only stop signal.
                while ((fnm = this.sequencer.GetNext()) != null) {
                    if (filePattern.IsMatch(fnm)) {
                        AddMatch(fnm);
                    }
                }

                DecThreadsRunning();
            } catch (InvalidOperationException) {
                // The window was closed during the search, so its handle is gone and there is
                // nowhere left to show the results.
            }
        }

        delegate void AddMatchDelegate(string filename);

        private void DecThreadsRunning() {
            lock (this.threadsRunningLock) {
                if (--threadsRunning == 0) {
                    // Invoke blocks until the UI thread has run LocateThreadsFinished, and runs
                    // while the lock is held.
                    this.Invoke(new MethodInvoker(this.LocateThreadsFinished));
                }
            }
        }

        /// <summary>
        /// A single matching filename has been found.  Add it to the results list.
        /// </summary>
        /// <param name="filename"></param>
        private void AddMatch(string filename) {
            if (this.InvokeRequired) {
                // If we're on a separate thread, ask the owner thread for owner-thread
                // execution to add the item to the result list.
                AddMatchDelegate self = new AddMatchDelegate(this.AddMatch);
                // BeginInvoke does not wait, so matches are queued to the UI thread in no fixed
                // order across threads.
                this.BeginInvoke(self, new object[] { filename });
            } else {
                // We're in the owner thread (the thread that FileLocaterForm was created on).
                // It's safe to update the results list.
                listViewMatches.Items.Add(filename);
            }
        }

        /// <summary>
        /// All background locate threads are finished.  Update the UI to reflect this,
        /// and the results of the search.
        /// </summary>
        private void LocateThreadsFinished() {
            this.stopwatch.Stop();

            listViewMatches.EndUpdate();
            this.Cursor = Cursors.Default;
            this.buttonLocate.Enabled = true;

            // Show stats if search was still active.
            if (this.sequencer.GetNext() == null) {
                this.ShowHitsFound(stopwatch.ElapsedMilliseconds);
            }
        }

        /// <summary>
        /// Initialize the different options in the locate types combo box.
        /// </summary>
        private void InitLocateTypes() {
            comboBoxLocateType.Items.Add(Properties.Resources.PatternTypeGlob);
            comboBoxLocateType.Items.Add(Properties.Resources.PatternTypeLocate);
            comboBoxLocateType.Items.Add(Properties.Resources.PatternTypeRegEx);
            comboBoxLocateType.SelectedIndex = 0;
        }

        private void InitListView() {
            // A width of -2 sizes the column to fit its header.
            listViewMatches.Columns.Add(Properties.Resources.MatchesPathColHdr, -2);
            listViewMatches.View = View.Details;
        }

        private void InitMruList() {
            mruList.StringCollection = Properties.Settings.Default.LocatePatternMru;
            ReloadMruComboBox();
        }

        // Refresh the contents of the combo box displaying the MRU filname patterns.
        private void ReloadMruComboBox() {
            comboBoxLocate.Items.Clear();
            foreach (string item in mruList) {
                comboBoxLocate.Items.Add(item);
            }
        }

        private void AddToMru(string pattern) {
            mruList.Add(pattern);
            ReloadMruComboBox();
        }

        private void SaveMruList() {
            Properties.Settings.Default.LocatePatternMru = mruList.StringCollection;
        }

        private void listViewMatches_MouseMove(object sender, MouseEventArgs e) {
            ListViewItem item = listViewMatches.GetItemAt(e.X, e.Y);
            if (item != null) {
                resultsToolTip.Active = true;
                // The summary hits the file system, so it is rebuilt only when the pointer moves
                // to a different item.
                if (item != this.lastHoverListViewItem) {
                    string tip = this.GetFileSummary(item.Text);
                    resultsToolTip.SetToolTip(this.listViewMatches, tip);
                    this.lastHoverListViewItem = item;
                }
            } else {
                resultsToolTip.Active = false;
            }
        }

        private void listViewMatches_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                ListViewItem item = listViewMatches.GetItemAt(e.X, e.Y);
                if (item != null) {
                    FileContextMenu menu = new FileContextMenu(item.Text);
                    menu.Show(listViewMatches, e.Location);
                }
            }
        }

        private void listViewMatches_MouseDoubleClick(object sender, MouseEventArgs e) {
            ListViewItem item = listViewMatches.GetItemAt(e.X, e.Y);
            if (item != null) {
                RunForm.StartProcess(item.Text);
            }
        }

        // Build up the locate index/db.
        private void BuildDb() {
            IndexForm dlg = new IndexForm(this.db);
            if (dlg.ShowDialog() == DialogResult.OK) {
                // Replaced only when the dialog reports OK; a cancelled build keeps the current
                // index.
                this.db = dlg.Db;
                ShowDbAge();
                UpdateLocateButton();
            }
            dlg.Dispose();
        }

        // Load in the locate index (if it exists).
        private void LoadDb() {
            // Locate the index.
            string dbPath = Program.MyDbFnm;

            // Make sure it actually exists.
            try {
                if (File.Exists(dbPath)) {
                    this.db = new FilenameDb();
                    this.db.Load(dbPath);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, Program.MyTitle);
                this.db = null;
            }
        }

        // Display current age of locate index.
        // Also show it in red if it's more than 7 days.
        private void ShowDbAge() {
            string msg;
            bool turnRed = false;

            if (this.db == null) {
                msg = Properties.Resources.IndexNotBuilt;
                turnRed = true;
            } else {
                int age = this.CalcDbAge();
                msg = I18nHelper.GetDbAgeText(age);
                // Age is whole days, so a 6 day 23 hour old index still shows in the normal
                // colour.
                if (age >= 7) turnRed = true;
            }
            linkLabelAge.Text = msg;

            Color color = turnRed ? Color.Red : this.ForeColor;
            linkLabelAge.ForeColor = color;
            linkLabelAge.ActiveLinkColor = color;
            linkLabelAge.LinkColor = color;
        }

        /// <summary>
        /// Work out how old the locate index is.
        /// </summary>
        /// <returns>The age of the locate index in whole days, or 0 if there is no index.</returns>
        private int CalcDbAge() {
            int days = 0;
            if (this.db != null) {
                TimeSpan ts = DateTime.Now - this.db.IndexDate;
                // TimeSpan.Days truncates: 36 hours ago gives 1. An IndexDate in the future gives
                // 0 or a negative value.
                days = ts.Days;
            }
            return days;
        }

        private void ShowHitsFound(long millisecondsTaken) {
            int numMatches = listViewMatches.Items.Count;
            string msg = I18nHelper.GetMatchesFoundText(numMatches, millisecondsTaken);
            this.labelHitsFound.Text = msg;
        }

        private string GetFileSummary(string fnm) {
            string info;
            try {
                if (File.Exists(fnm)) {
                    FileInfo fi = new FileInfo(fnm);
                    long size = fi.Length;
                    DateTime modified = fi.LastWriteTime;
                    info = String.Format(Properties.Resources.FileInfoFile, size, modified);
                } else if (Directory.Exists(fnm)) {
                    DirectoryInfo di = new DirectoryInfo(fnm);
                    DateTime modified = di.LastWriteTime;
                    info = String.Format(Properties.Resources.FileInfoDir, modified);
                } else {
                    info = Properties.Resources.FileInfoNoExist;
                }
            } catch (Exception ex) {
                info = ex.Message;
            }
            return info;
        }

        // ------------------------------------------------------------

        private void linkLabelAge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            BuildDb();
            if (this.db != null) {
                comboBoxLocate.Focus();
            }
        }

        private void UpdateLocateButton() {
            buttonLocate.Enabled = this.db != null;
        }
    }
}
