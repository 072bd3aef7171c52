namespace PrinoVex.Migration.vCardImporter
{
    partial class SelectvCardFolderUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MaintableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelvCardFolderBrowse = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtvCardFolderPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.panelOption = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.rbPstFile = new System.Windows.Forms.RadioButton();
            this.rbDestinationFolder = new System.Windows.Forms.RadioButton();
            this.rbProfile = new System.Windows.Forms.RadioButton();
            this.paneloptionbase = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.MaintableLayoutPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelvCardFolderBrowse.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // MaintableLayoutPanel
            // 
            this.MaintableLayoutPanel.ColumnCount = 1;
            this.MaintableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MaintableLayoutPanel.Controls.Add(this.panel2, 0, 0);
            this.MaintableLayoutPanel.Controls.Add(this.panelvCardFolderBrowse, 0, 1);
            this.MaintableLayoutPanel.Controls.Add(this.panelOption, 0, 2);
            this.MaintableLayoutPanel.Controls.Add(this.paneloptionbase, 0, 3);
            this.MaintableLayoutPanel.Controls.Add(this.panel3, 0, 4);
            this.MaintableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaintableLayoutPanel.Name = "MaintableLayoutPanel";
            this.MaintableLayoutPanel.RowCount = 5;
            this.MaintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.MaintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.MaintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.MaintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MaintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.MaintableLayoutPanel.Size = new System.Drawing.Size(509, 299);
            this.MaintableLayoutPanel.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Import vCards";
            // 
            // panelvCardFolderBrowse
            // 
            this.panelvCardFolderBrowse.Controls.Add(this.label3);
            this.panelvCardFolderBrowse.Controls.Add(this.txtvCardFolderPath);
            this.panelvCardFolderBrowse.Controls.Add(this.btnBrowse);
            this.panelvCardFolderBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelvCardFolderBrowse.Name = "panelvCardFolderBrowse";
            this.panelvCardFolderBrowse.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "vCard folder:";
            // 
            // txtvCardFolderPath
            // 
            this.txtvCardFolderPath.Location = new System.Drawing.Point(110, 7);
            this.txtvCardFolderPath.Name = "txtvCardFolderPath";
            this.txtvCardFolderPath.ReadOnly = true;
            this.txtvCardFolderPath.Size = new System.Drawing.Size(290, 20);
            this.txtvCardFolderPath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(410, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // panelOption
            // 
            this.panelOption.Controls.Add(this.label2);
            this.panelOption.Controls.Add(this.rbPstFile);
            this.panelOption.Controls.Add(this.rbDestinationFolder);
            this.panelOption.Controls.Add(this.rbProfile);
            this.panelOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOption.Name = "panelOption";
            this.panelOption.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Import the vCards into:";
            // 
            // rbPstFile
            // 
            this.rbPstFile.AutoSize = true;
            this.rbPstFile.Checked = true;
            this.rbPstFile.Location = new System.Drawing.Point(10, 30);
            this.rbPstFile.Name = "rbPstFile";
            this.rbPstFile.TabIndex = 1;
            this.rbPstFile.TabStop = true;
            this.rbPstFile.Text = "Existing PST file";
            this.rbPstFile.CheckedChanged += new System.EventHandler(this.rbPstFile_CheckedChanged);
            // 
            // rbDestinationFolder
            // 
            this.rbDestinationFolder.AutoSize = true;
            this.rbDestinationFolder.Location = new System.Drawing.Point(170, 30);
            this.rbDestinationFolder.Name = "rbDestinationFolder";
            this.rbDestinationFolder.TabIndex = 2;
            this.rbDestinationFolder.Text = "New PST file";
            this.rbDestinationFolder.CheckedChanged += new System.EventHandler(this.rbDestinationFolder_CheckedChanged);
            // 
            // rbProfile
            // 
            this.rbProfile.AutoSize = true;
            this.rbProfile.Location = new System.Drawing.Point(320, 30);
            this.rbProfile.Name = "rbProfile";
            this.rbProfile.TabIndex = 3;
            this.rbProfile.Text = "Outlook profile";
            this.rbProfile.CheckedChanged += new System.EventHandler(this.rbProfile_CheckedChanged);
            // 
            // paneloptionbase
            // 
            this.paneloptionbase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneloptionbase.Name = "paneloptionbase";
            this.paneloptionbase.TabIndex = 3;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnImport);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(170, 34);
            this.panel4.TabIndex = 0;
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(5, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(88, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectvCardFolderUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.MaintableLayoutPanel);
            this.Name = "SelectvCardFolderUserControl";
            this.Size = new System.Drawing.Size(509, 299);
            this.Load += new System.EventHandler(this.SelectvCardFolderUserControl_Load);
            this.MaintableLayoutPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelvCardFolderBrowse.ResumeLayout(false);
            this.panelvCardFolderBrowse.PerformLayout();
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel MaintableLayoutPanel;
        private System.Windows.Forms.Panel panelvCardFolderBrowse;
        private System.Windows.Forms.TextBox txtvCardFolderPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelOption;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton rbProfile;
        public System.Windows.Forms.RadioButton rbDestinationFolder;
        public System.Windows.Forms.RadioButton rbPstFile;
        private System.Windows.Forms.Panel paneloptionbase;
        public System.Windows.Forms.Button btnBrowse;
        public System.Windows.Forms.Button btnImport;
    }
}
