/*
 * Indexes the chosen drives on a background thread while a dialog shows progress. Each file found
 * goes through FnmVisit into a new FilenameDb with throttled progress updates, and access errors
 * go to the list box. UI changes are sent to the form's thread with BeginInvoke. Closing before
 * completion only sets a cancel flag that stops the traversal. The completion callback then closes
 * the form, or on success saves the index and closes if AutoClose is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace FileLocater
{
	public partial class IndexProgressForm : Form
	{
		#region Private Members

		readonly object stateLock = new object();
		bool cancel;

		FilenameDb db;
		/// <summary>
		/// Set on the first Shown so that a later Shown does not start a second indexing thread.
		/// </summary>
		bool indexing;
		/// <summary>
		/// Written only on the UI thread by IndexingComplete; until it is true, FormClosing refuses
		/// to close.
		/// </summary>
		bool complete;
		bool autoClose;

		List<string> selectedDrives;
		List<string> excludedPaths;
		string saveAsFilename;

		// These may be updated on separate threads, but are not critical so
		// don't need any sort of locking.
		int numFiles;
		int numFilesShown;
		long lastUiUpdate;

		#endregion

		#region Constructors

		public IndexProgressForm(
			List<string> selectedDrives,
			List<string> excludedPaths, 
			string saveAsFilename)
		{
			InitializeComponent();
			this.selectedDrives = selectedDrives;
			this.excludedPaths = excludedPaths;
			this.saveAsFilename = saveAsFilename;
		}

		#endregion

		#region Properties

		public FilenameDb Db
		{
			get { return db; }
		}

		public bool AutoClose
		{
			set { autoClose = value; }
		}

		#endregion

		#region Form Events

		private void IndexProgressForm_Shown(object sender, EventArgs e)
		{
			if (!indexing)
			{
				indexing = true;
				Thread thread = new Thread(BuildIndexThread);
				thread.IsBackground = true;
				thread.Start();
			}
		}

		/// <summary>
		/// A null file name skips saving; a save failure is shown in a message box instead of being
		/// thrown.
		/// </summary>
		private void SaveDb()
		{
			if (saveAsFilename != null)
			{
				try
				{
					db.Save(saveAsFilename);
				}
				catch (Exception e)
				{
					MessageBox.Show(e.Message);
				}
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Before completion, the close is cancelled and the flag is set. FnmVisit then returns
		/// false, and when TraverseTree reports false the thread calls IndexingComplete(-1). That
		/// sets complete and closes again, which is now allowed.
		/// </summary>
		private void IndexProgressForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (complete)
			{
				DialogResult = buttonCancel.DialogResult;
			}
			else
			{
				e.Cancel = true;
				lock (stateLock)
				{
					cancel = true;
				}
			}
		}

		#endregion

		#region Private Methods

		private delegate void ShowProgressDelegate(string fnm, int numFiles);
		private void ShowProgress(string fnm, int numFiles)
		{
			if (InvokeRequired)
			{
				ShowProgressDelegate showProgress = new ShowProgressDelegate(ShowProgress);
				BeginInvoke(showProgress, fnm, numFiles);
			}
			else
			{
				labelProgress.Text = fnm;
				labelFilesIndexed.Text = String.Format("{0:#,0}", numFiles);
			}
		}

		private delegate void ShowErrorDelegate(string fnm, string msg);
		private void ShowError(string fnm, string msg)
		{
			if (InvokeRequired)
			{
				ShowErrorDelegate showError = new ShowErrorDelegate(ShowError);
				BeginInvoke(showError, fnm, msg);
			}
			else
			{
				labelProgress.Text = fnm;
				listBoxErrors.Items.Add(msg);
			}
		}

		private delegate void IndexingCompleteDelegate(int numFiles);
		private void IndexingComplete(int numFiles)
		{
			if (InvokeRequired)
			{
				IndexingCompleteDelegate indexingComplete = new IndexingCompleteDelegate(IndexingComplete);
				BeginInvoke(indexingComplete, numFiles);
			}
			else
			{
				complete = true;

				// A negative count means the traversal was stopped, so the form closes without
				// saving.
				if (numFiles >= 0)
				{
					buttonCancel.Text = Properties.Resources.IndexCloseButtonText;
					buttonCancel.DialogResult = DialogResult.OK;
					labelProgress.Text = Properties.Resources.IndexComplete;
					labelProgress.ForeColor = System.Drawing.Color.Red;
					labelFilesIndexed.Text = String.Format("{0:#,0}", numFiles);

					SaveDb();

					if (autoClose)
					{
						Close();
					}
				}
				else
				{
					Close();
				}
			}
		}

		private void BuildIndexThread()
		{
			db = new FilenameDb();

			numFiles = 0;

			DirectoryTree.FnmCallback fnmCallback = new DirectoryTree.FnmCallback(FnmVisit);
			DirectoryTree.ErrCallback errCallback = new DirectoryTree.ErrCallback(ErrVisit);
			foreach (string driveName in selectedDrives)
			{
				DirectoryTree tree = new DirectoryTree(driveName);
				tree.ExcludedPaths = excludedPaths;
				if (!tree.TraverseTree(fnmCallback, errCallback))
				{
					IndexingComplete(-1);
					return;
				}
			}
			// A full fence, so writes made during the traversal are not reordered past the
			// completion call.
			Thread.MemoryBarrier();

			IndexingComplete(numFiles);
		}

		private bool FnmVisit(string fnm)
		{
			lock (stateLock)
			{
				if (cancel)
				{
					return false;
				}
			}

			// This call to Add has to be very fast, as it is made for every file.
			db.Add(fnm);

			numFiles++;

			// UI updates have to be very fast, so these numbers are coarse
			long t = DateTime.Now.Ticks;
			// 1,000,000 ticks of 100 ns each make 0.1 s, so most files cost only the lock check,
			// the Add and the increment.
			if (t > lastUiUpdate + 1000000)
			{
				// UI updates 10 times a second max
				ShowProgress(fnm, numFiles);
				Application.DoEvents();
				Thread.Sleep(1);
				lastUiUpdate = t;
				numFilesShown++;
			}

			return true;
		}

		private void ErrVisit(string fnm, string msg)
		{
			ShowError(fnm, msg);
		}

		#endregion
	}
}
