namespace FileLocater
{
	partial class IndexProgressForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndexProgressForm));
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelProgress = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.labelFilesIndexed = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listBoxErrors = new System.Windows.Forms.ListBox();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(220, 177);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 0;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelProgress
			// 
			this.labelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelProgress.Location = new System.Drawing.Point(12, 9);
			this.labelProgress.Name = "labelProgress";
			this.labelProgress.Size = new System.Drawing.Size(500, 13);
			this.labelProgress.TabIndex = 1;
			this.labelProgress.Text = "label1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Files Indexed:";
			// 
			// labelFilesIndexed
			// 
			this.labelFilesIndexed.Location = new System.Drawing.Point(90, 32);
			this.labelFilesIndexed.Name = "labelFilesIndexed";
			this.labelFilesIndexed.Size = new System.Drawing.Size(96, 13);
			this.labelFilesIndexed.TabIndex = 3;
			this.labelFilesIndexed.Text = "label2";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(91, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Access Problems:";
			// 
			// listBoxErrors
			// 
			this.listBoxErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxErrors.FormattingEnabled = true;
			this.listBoxErrors.Location = new System.Drawing.Point(12, 70);
			this.listBoxErrors.Name = "listBoxErrors";
			this.listBoxErrors.Size = new System.Drawing.Size(500, 95);
			this.listBoxErrors.TabIndex = 5;
			this.toolTip.SetToolTip(this.listBoxErrors, "List of paths that could not be accessed");
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = "F:\\src\\DotNet2\\FileLocater\\Help\\FileLocater.chm";
			// 
			// IndexProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(524, 212);
			this.Controls.Add(this.listBoxErrors);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelFilesIndexed);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.labelProgress);
			this.Controls.Add(this.buttonCancel);
			this.helpProvider.SetHelpKeyword(this, "IndexingWindow.htm");
			this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "IndexProgressForm";
			this.helpProvider.SetShowHelp(this, true);
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "File Locater - Indexing";
			this.Shown += new System.EventHandler(this.IndexProgressForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IndexProgressForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelFilesIndexed;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox listBoxErrors;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ToolTip toolTip;
	}
}
