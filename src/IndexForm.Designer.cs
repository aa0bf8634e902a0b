namespace FileLocater
{
	partial class IndexForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.groupBoxDrives = new System.Windows.Forms.GroupBox();
			this.checkedListBoxDrives = new System.Windows.Forms.CheckedListBox();
			this.groupBoxExcluded = new System.Windows.Forms.GroupBox();
			this.listBoxExcluded = new System.Windows.Forms.ListBox();
			this.textBoxExclude = new System.Windows.Forms.TextBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.groupBoxIndex = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelNumFilenames = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelRealSize = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelEncodedSize = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelIndexDate = new System.Windows.Forms.Label();
			this.buttonBuild = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.groupBoxDrives.SuspendLayout();
			this.groupBoxExcluded.SuspendLayout();
			this.groupBoxIndex.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxDrives
			// 
			this.groupBoxDrives.Controls.Add(this.checkedListBoxDrives);
			this.groupBoxDrives.Location = new System.Drawing.Point(12, 12);
			this.groupBoxDrives.Name = "groupBoxDrives";
			this.groupBoxDrives.Size = new System.Drawing.Size(180, 190);
			this.groupBoxDrives.TabIndex = 0;
			this.groupBoxDrives.TabStop = false;
			this.groupBoxDrives.Text = "Drives";
			// 
			// checkedListBoxDrives
			// 
			this.checkedListBoxDrives.CheckOnClick = true;
			this.checkedListBoxDrives.FormattingEnabled = true;
			this.checkedListBoxDrives.Location = new System.Drawing.Point(6, 19);
			this.checkedListBoxDrives.Name = "checkedListBoxDrives";
			this.checkedListBoxDrives.Size = new System.Drawing.Size(168, 154);
			this.checkedListBoxDrives.TabIndex = 1;
			// 
			// groupBoxExcluded
			// 
			this.groupBoxExcluded.Controls.Add(this.buttonRemove);
			this.groupBoxExcluded.Controls.Add(this.buttonAdd);
			this.groupBoxExcluded.Controls.Add(this.textBoxExclude);
			this.groupBoxExcluded.Controls.Add(this.listBoxExcluded);
			this.groupBoxExcluded.Location = new System.Drawing.Point(198, 12);
			this.groupBoxExcluded.Name = "groupBoxExcluded";
			this.groupBoxExcluded.Size = new System.Drawing.Size(314, 190);
			this.groupBoxExcluded.TabIndex = 2;
			this.groupBoxExcluded.TabStop = false;
			this.groupBoxExcluded.Text = "Excluded Paths";
			// 
			// listBoxExcluded
			// 
			this.listBoxExcluded.FormattingEnabled = true;
			this.listBoxExcluded.Location = new System.Drawing.Point(6, 19);
			this.listBoxExcluded.Name = "listBoxExcluded";
			this.listBoxExcluded.Size = new System.Drawing.Size(302, 108);
			this.listBoxExcluded.TabIndex = 3;
			// 
			// textBoxExclude
			// 
			this.textBoxExclude.Location = new System.Drawing.Point(6, 133);
			this.textBoxExclude.Name = "textBoxExclude";
			this.textBoxExclude.Size = new System.Drawing.Size(302, 20);
			this.textBoxExclude.TabIndex = 4;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(152, 159);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 5;
			this.buttonAdd.Text = "&Add";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Location = new System.Drawing.Point(233, 159);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(75, 23);
			this.buttonRemove.TabIndex = 6;
			this.buttonRemove.Text = "&Remove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// groupBoxIndex
			// 
			this.groupBoxIndex.Controls.Add(this.labelIndexDate);
			this.groupBoxIndex.Controls.Add(this.label4);
			this.groupBoxIndex.Controls.Add(this.labelEncodedSize);
			this.groupBoxIndex.Controls.Add(this.label3);
			this.groupBoxIndex.Controls.Add(this.labelRealSize);
			this.groupBoxIndex.Controls.Add(this.label2);
			this.groupBoxIndex.Controls.Add(this.labelNumFilenames);
			this.groupBoxIndex.Controls.Add(this.label1);
			this.groupBoxIndex.Location = new System.Drawing.Point(12, 208);
			this.groupBoxIndex.Name = "groupBoxIndex";
			this.groupBoxIndex.Size = new System.Drawing.Size(500, 62);
			this.groupBoxIndex.TabIndex = 7;
			this.groupBoxIndex.TabStop = false;
			this.groupBoxIndex.Text = "Current Index";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Filenames:";
			// 
			// labelNumFilenames
			// 
			this.labelNumFilenames.Location = new System.Drawing.Point(92, 19);
			this.labelNumFilenames.Name = "labelNumFilenames";
			this.labelNumFilenames.Size = new System.Drawing.Size(150, 13);
			this.labelNumFilenames.TabIndex = 9;
			this.labelNumFilenames.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(6, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Size:";
			// 
			// labelRealSize
			// 
			this.labelRealSize.Location = new System.Drawing.Point(92, 38);
			this.labelRealSize.Name = "labelRealSize";
			this.labelRealSize.Size = new System.Drawing.Size(150, 13);
			this.labelRealSize.TabIndex = 11;
			this.labelRealSize.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(250, 19);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "Encoded size:";
			// 
			// labelEncodedSize
			// 
			this.labelEncodedSize.Location = new System.Drawing.Point(336, 19);
			this.labelEncodedSize.Name = "labelEncodedSize";
			this.labelEncodedSize.Size = new System.Drawing.Size(158, 13);
			this.labelEncodedSize.TabIndex = 13;
			this.labelEncodedSize.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(250, 38);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Built:";
			// 
			// labelIndexDate
			// 
			this.labelIndexDate.Location = new System.Drawing.Point(336, 38);
			this.labelIndexDate.Name = "labelIndexDate";
			this.labelIndexDate.Size = new System.Drawing.Size(158, 13);
			this.labelIndexDate.TabIndex = 15;
			this.labelIndexDate.Text = "";
			// 
			// buttonBuild
			// 
			this.buttonBuild.Location = new System.Drawing.Point(356, 282);
			this.buttonBuild.Name = "buttonBuild";
			this.buttonBuild.Size = new System.Drawing.Size(75, 23);
			this.buttonBuild.TabIndex = 16;
			this.buttonBuild.Text = "&Build";
			this.buttonBuild.UseVisualStyleBackColor = true;
			this.buttonBuild.Click += new System.EventHandler(this.buttonBuild_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(437, 282);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 17;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// IndexForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(524, 317);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonBuild);
			this.Controls.Add(this.groupBoxIndex);
			this.Controls.Add(this.groupBoxExcluded);
			this.Controls.Add(this.groupBoxDrives);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "IndexForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "File Locater - Index";
			this.groupBoxDrives.ResumeLayout(false);
			this.groupBoxExcluded.ResumeLayout(false);
			this.groupBoxExcluded.PerformLayout();
			this.groupBoxIndex.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxDrives;
		private System.Windows.Forms.CheckedListBox checkedListBoxDrives;
		private System.Windows.Forms.GroupBox groupBoxExcluded;
		private System.Windows.Forms.ListBox listBoxExcluded;
		private System.Windows.Forms.TextBox textBoxExclude;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.GroupBox groupBoxIndex;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelNumFilenames;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelRealSize;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelEncodedSize;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labelIndexDate;
		private System.Windows.Forms.Button buttonBuild;
		private System.Windows.Forms.Button buttonClose;
	}
}
