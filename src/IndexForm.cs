using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FileLocater
{
	/// <summary>
	/// Index options: the drives to index and the paths to leave out, the current index's
	/// statistics, and the Build button that makes a new index.
	/// </summary>
	public partial class IndexForm : Form
	{
		#region Private Members

		FilenameDb db;

		#endregion

		#region Constructors

		public IndexForm(FilenameDb db)
		{
			InitializeComponent();
			this.db = db;

			foreach (DriveInfo drive in DriveInfo.GetDrives())
			{
				checkedListBoxDrives.Items.Add(drive.Name);
			}
			ShowStats();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The index given to the constructor, or the one built if a build completed.
		/// </summary>
		public FilenameDb Db
		{
			get { return db; }
		}

		#endregion

		#region Form Events

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			if (textBoxExclude.Text.Length == 0)
			{
				MessageBox.Show(Properties.Resources.EnterExcludePath, Program.MyTitle);
				textBoxExclude.Focus();
				return;
			}
			listBoxExcluded.Items.Add(textBoxExclude.Text);
			textBoxExclude.Text = "";
		}

		private void buttonRemove_Click(object sender, EventArgs e)
		{
			if (listBoxExcluded.SelectedIndex >= 0)
			{
				listBoxExcluded.Items.RemoveAt(listBoxExcluded.SelectedIndex);
			}
		}

		private void buttonBuild_Click(object sender, EventArgs e)
		{
			List<string> selectedDrives = new List<string>();
			foreach (string drive in checkedListBoxDrives.CheckedItems)
			{
				selectedDrives.Add(drive);
			}
			if (selectedDrives.Count == 0)
			{
				MessageBox.Show(Properties.Resources.IndexNoDrivesSelected, Program.MyTitle);
				return;
			}

			List<string> excludedPaths = new List<string>();
			foreach (string path in listBoxExcluded.Items)
			{
				excludedPaths.Add(path);
			}

			IndexProgressForm dlg = new IndexProgressForm(selectedDrives, excludedPaths, Program.MyDbFnm);
			// A cancelled build keeps the current index and leaves this dialog open.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				db = dlg.Db;
				DialogResult = DialogResult.OK;
			}
			dlg.Dispose();
		}

		#endregion

		#region Private Methods

		private void ShowStats()
		{
			if (db == null)
			{
				labelIndexDate.Text = Properties.Resources.NotIndexed;
				return;
			}

			int numFilenames;
			int realSize;
			int encodedSize;
			db.Stats(out numFilenames, out realSize, out encodedSize);
			labelNumFilenames.Text = String.Format("{0:#,0}", numFilenames);
			labelRealSize.Text = String.Format("{0:#,0}", realSize);
			labelEncodedSize.Text = String.Format("{0:#,0}", encodedSize);
			labelIndexDate.Text = db.IndexDate.ToString();
		}

		#endregion
	}
}
