namespace FileLocater {
    partial class FileLocaterForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileLocaterForm));
            this.buttonLocate = new System.Windows.Forms.Button();
            this.listViewMatches = new System.Windows.Forms.ListView();
            this.comboBoxLocateType = new System.Windows.Forms.ComboBox();
            this.labelHitsFound = new System.Windows.Forms.Label();
            this.linkLabelAge = new System.Windows.Forms.LinkLabel();
            this.comboBoxLocate = new System.Windows.Forms.ComboBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // buttonLocate
            // 
            this.buttonLocate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLocate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonLocate.Location = new System.Drawing.Point(600, 10);
            this.buttonLocate.Name = "buttonLocate";
            this.buttonLocate.Size = new System.Drawing.Size(75, 23);
            this.buttonLocate.TabIndex = 2;
            this.buttonLocate.Text = "Locate";
            this.toolTip.SetToolTip(this.buttonLocate, "Start searching for files matching the pattern");
            this.buttonLocate.UseVisualStyleBackColor = true;
            this.buttonLocate.Click += new System.EventHandler(this.buttonLocate_Click);
            // 
            // listViewMatches
            // 
            this.listViewMatches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMatches.Location = new System.Drawing.Point(15, 61);
            this.listViewMatches.Name = "listViewMatches";
            this.listViewMatches.Size = new System.Drawing.Size(660, 191);
            this.listViewMatches.TabIndex = 3;
            this.listViewMatches.UseCompatibleStateImageBehavior = false;
            this.listViewMatches.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewMatches_MouseDoubleClick);
            this.listViewMatches.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewMatches_MouseClick);
            this.listViewMatches.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewMatches_MouseMove);
            // 
            // comboBoxLocateType
            // 
            this.comboBoxLocateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocateType.FormattingEnabled = true;
            this.comboBoxLocateType.Location = new System.Drawing.Point(12, 12);
            this.comboBoxLocateType.Name = "comboBoxLocateType";
            this.comboBoxLocateType.Size = new System.Drawing.Size(150, 21);
            this.comboBoxLocateType.TabIndex = 4;
            this.toolTip.SetToolTip(this.comboBoxLocateType, "Style of pattern matching to use");
            // 
            // labelHitsFound
            // 
            this.labelHitsFound.Location = new System.Drawing.Point(12, 39);
            this.labelHitsFound.Name = "labelHitsFound";
            this.labelHitsFound.Size = new System.Drawing.Size(250, 15);
            this.labelHitsFound.TabIndex = 6;
            this.toolTip.SetToolTip(this.labelHitsFound, "Statistics from last search");
            // 
            // linkLabelAge
            // 
            this.linkLabelAge.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelAge.Location = new System.Drawing.Point(346, 39);
            this.linkLabelAge.Name = "linkLabelAge";
            this.linkLabelAge.Size = new System.Drawing.Size(326, 17);
            this.linkLabelAge.TabIndex = 8;
            this.linkLabelAge.TabStop = true;
            this.linkLabelAge.Text = "linkLabelAge";
            this.toolTip.SetToolTip(this.linkLabelAge, "Current age of the index.\r\nClick for index options and to build the index");
            this.linkLabelAge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAge_LinkClicked);
            // 
            // comboBoxLocate
            // 
            this.comboBoxLocate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLocate.FormattingEnabled = true;
            this.comboBoxLocate.Location = new System.Drawing.Point(168, 12);
            this.comboBoxLocate.Name = "comboBoxLocate";
            this.comboBoxLocate.Size = new System.Drawing.Size(423, 21);
            this.comboBoxLocate.TabIndex = 9;
            this.toolTip.SetToolTip(this.comboBoxLocate, "Filename pattern to search on");
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "FileLocater.chm";
            // 
            // FileLocaterForm
            // 
            this.AcceptButton = this.buttonLocate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 268);
            this.Controls.Add(this.comboBoxLocate);
            this.Controls.Add(this.linkLabelAge);
            this.Controls.Add(this.labelHitsFound);
            this.Controls.Add(this.comboBoxLocateType);
            this.Controls.Add(this.listViewMatches);
            this.Controls.Add(this.buttonLocate);
            this.helpProvider.SetHelpKeyword(this, "MainWindow.htm");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FileLocaterForm";
            this.helpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "File Locater";
            this.Shown += new System.EventHandler(this.FileLocaterForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FileLocaterForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonLocate;
        private System.Windows.Forms.ListView listViewMatches;
        private System.Windows.Forms.ComboBox comboBoxLocateType;
        private System.Windows.Forms.Label labelHitsFound;
        private System.Windows.Forms.LinkLabel linkLabelAge;
        private System.Windows.Forms.ComboBox comboBoxLocate;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
