namespace IFConverter {
    partial class MainForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label1 = new System.Windows.Forms.Label();
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.gifCheckBox = new System.Windows.Forms.CheckBox();
            this.jpegCheckBox = new System.Windows.Forms.CheckBox();
            this.pngCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.foundInTextBox = new System.Windows.Forms.TextBox();
            this.foundInBrowseButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.convertToComboBox = new System.Windows.Forms.ComboBox();
            this.optButton = new System.Windows.Forms.Button();
            this.convertButton = new System.Windows.Forms.Button();
            this.aboutButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.includeAllSubFoldersMenuItem = new System.Windows.Forms.MenuItem();
            this.deleteSourceFileAfterConversionMenuItem = new System.Windows.Forms.MenuItem();
            this.savingOptionsMenuItem = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Convert all";
            // 
            // bmpCheckBox
            // 
            this.bmpCheckBox.AutoSize = true;
            this.bmpCheckBox.Location = new System.Drawing.Point(75, 12);
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.Size = new System.Drawing.Size(47, 17);
            this.bmpCheckBox.TabIndex = 1;
            this.bmpCheckBox.Text = "&Bmp";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            this.bmpCheckBox.CheckedChanged += new System.EventHandler(this.bmpCheckBox_CheckedChanged);
            // 
            // gifCheckBox
            // 
            this.gifCheckBox.AutoSize = true;
            this.gifCheckBox.Location = new System.Drawing.Point(128, 12);
            this.gifCheckBox.Name = "gifCheckBox";
            this.gifCheckBox.Size = new System.Drawing.Size(39, 17);
            this.gifCheckBox.TabIndex = 2;
            this.gifCheckBox.Text = "&Gif";
            this.gifCheckBox.UseVisualStyleBackColor = true;
            this.gifCheckBox.CheckedChanged += new System.EventHandler(this.gifCheckBox_CheckedChanged);
            // 
            // jpegCheckBox
            // 
            this.jpegCheckBox.AutoSize = true;
            this.jpegCheckBox.Location = new System.Drawing.Point(173, 12);
            this.jpegCheckBox.Name = "jpegCheckBox";
            this.jpegCheckBox.Size = new System.Drawing.Size(49, 17);
            this.jpegCheckBox.TabIndex = 3;
            this.jpegCheckBox.Text = "&Jpeg";
            this.jpegCheckBox.UseVisualStyleBackColor = true;
            this.jpegCheckBox.CheckedChanged += new System.EventHandler(this.jpegCheckBox_CheckedChanged);
            // 
            // pngCheckBox
            // 
            this.pngCheckBox.AutoSize = true;
            this.pngCheckBox.Location = new System.Drawing.Point(228, 12);
            this.pngCheckBox.Name = "pngCheckBox";
            this.pngCheckBox.Size = new System.Drawing.Size(45, 17);
            this.pngCheckBox.TabIndex = 4;
            this.pngCheckBox.Text = "&Png";
            this.pngCheckBox.UseVisualStyleBackColor = true;
            this.pngCheckBox.CheckedChanged += new System.EventHandler(this.pngCheckBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(279, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "files";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "&found in";
            // 
            // foundInTextBox
            // 
            this.foundInTextBox.Location = new System.Drawing.Point(75, 35);
            this.foundInTextBox.Name = "foundInTextBox";
            this.foundInTextBox.Size = new System.Drawing.Size(199, 20);
            this.foundInTextBox.TabIndex = 7;
            // 
            // foundInBrowseButton
            // 
            this.foundInBrowseButton.Location = new System.Drawing.Point(280, 34);
            this.foundInBrowseButton.Name = "foundInBrowseButton";
            this.foundInBrowseButton.Size = new System.Drawing.Size(24, 22);
            this.foundInBrowseButton.TabIndex = 8;
            this.foundInBrowseButton.Text = "&...";
            this.foundInBrowseButton.UseVisualStyleBackColor = true;
            this.foundInBrowseButton.Click += new System.EventHandler(this.foundInBrowseButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(53, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "&to";
            // 
            // convertToComboBox
            // 
            this.convertToComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.convertToComboBox.FormattingEnabled = true;
            this.convertToComboBox.Items.AddRange(new object[] {
            "Bmp",
            "Gif",
            "Jpeg",
            "Png"});
            this.convertToComboBox.Location = new System.Drawing.Point(75, 63);
            this.convertToComboBox.Name = "convertToComboBox";
            this.convertToComboBox.Size = new System.Drawing.Size(60, 21);
            this.convertToComboBox.TabIndex = 10;
            this.convertToComboBox.SelectedIndexChanged += new System.EventHandler(this.convertToComboBox_SelectedIndexChanged);
            // 
            // optButton
            // 
            this.optButton.Location = new System.Drawing.Point(141, 62);
            this.optButton.Name = "optButton";
            this.optButton.Size = new System.Drawing.Size(24, 23);
            this.optButton.TabIndex = 11;
            this.optButton.Text = "&>";
            this.optButton.UseVisualStyleBackColor = true;
            this.optButton.Click += new System.EventHandler(this.optButton_Click);
            // 
            // convertButton
            // 
            this.convertButton.Location = new System.Drawing.Point(171, 62);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(103, 23);
            this.convertButton.TabIndex = 12;
            this.convertButton.Text = "&Convert";
            this.convertButton.UseVisualStyleBackColor = true;
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // aboutButton
            // 
            this.aboutButton.Location = new System.Drawing.Point(280, 62);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(24, 23);
            this.aboutButton.TabIndex = 13;
            this.aboutButton.Text = "&?";
            this.aboutButton.UseVisualStyleBackColor = true;
            this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(3, 97);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(38, 13);
            this.statusLabel.TabIndex = 14;
            this.statusLabel.Text = "Ready";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 113);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(316, 17);
            this.progressBar1.TabIndex = 15;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.includeAllSubFoldersMenuItem,
            this.deleteSourceFileAfterConversionMenuItem,
            this.savingOptionsMenuItem});
            // 
            // includeAllSubFoldersMenuItem
            // 
            this.includeAllSubFoldersMenuItem.Index = 0;
            this.includeAllSubFoldersMenuItem.Text = "&Include all sub folders";
            this.includeAllSubFoldersMenuItem.Click += new System.EventHandler(this.includeAllSubFoldersMenuItem_Click);
            // 
            // deleteSourceFileAfterConversionMenuItem
            // 
            this.deleteSourceFileAfterConversionMenuItem.Index = 1;
            this.deleteSourceFileAfterConversionMenuItem.Text = "&Delete source file after conversion";
            this.deleteSourceFileAfterConversionMenuItem.Click += new System.EventHandler(this.deleteSourceFileAfterConversionMenuItem_Click);
            // 
            // savingOptionsMenuItem
            // 
            this.savingOptionsMenuItem.Index = 2;
            this.savingOptionsMenuItem.Text = "&Saving Options...";
            this.savingOptionsMenuItem.Click += new System.EventHandler(this.savingOptionsMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 130);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.aboutButton);
            this.Controls.Add(this.optButton);
            this.Controls.Add(this.convertToComboBox);
            this.Controls.Add(this.foundInBrowseButton);
            this.Controls.Add(this.foundInTextBox);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pngCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.jpegCheckBox);
            this.Controls.Add(this.gifCheckBox);
            this.Controls.Add(this.bmpCheckBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IFConverter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox bmpCheckBox;
        private System.Windows.Forms.CheckBox gifCheckBox;
        private System.Windows.Forms.CheckBox jpegCheckBox;
        private System.Windows.Forms.CheckBox pngCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox foundInTextBox;
        private System.Windows.Forms.Button foundInBrowseButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox convertToComboBox;
        private System.Windows.Forms.Button optButton;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.Button aboutButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem includeAllSubFoldersMenuItem;
        private System.Windows.Forms.MenuItem deleteSourceFileAfterConversionMenuItem;
        private System.Windows.Forms.MenuItem savingOptionsMenuItem;
    }
}
