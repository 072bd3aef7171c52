namespace PrinoVex.Migration.vCardImporter
{
    partial class ImportUserControl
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
            this.lblOptionCaption = new System.Windows.Forms.Label();
            this.lblOption = new System.Windows.Forms.Label();
            this.lblDestinationCaption = new System.Windows.Forms.Label();
            this.lblDestinationFolder = new System.Windows.Forms.Label();
            this.lblvCardPathCaption = new System.Windows.Forms.Label();
            this.lblvCardPath = new System.Windows.Forms.Label();
            this.lblvCardCountCaption = new System.Windows.Forms.Label();
            this.lblvCardCount = new System.Windows.Forms.Label();
            this.progressBarImport = new System.Windows.Forms.ProgressBar();
            this.dataGridViewContact = new System.Windows.Forms.DataGridView();
            this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJobTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContact)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOptionCaption
            // 
            this.lblOptionCaption.AutoSize = true;
            this.lblOptionCaption.Location = new System.Drawing.Point(10, 10);
            this.lblOptionCaption.Name = "lblOptionCaption";
            this.lblOptionCaption.Text = "Destination type:";
            // 
            // lblOption
            // 
            this.lblOption.AutoSize = true;
            this.lblOption.Location = new System.Drawing.Point(130, 10);
            this.lblOption.Name = "lblOption";
            // 
            // lblDestinationCaption
            // 
            this.lblDestinationCaption.AutoSize = true;
            this.lblDestinationCaption.Location = new System.Drawing.Point(10, 35);
            this.lblDestinationCaption.Name = "lblDestinationCaption";
            this.lblDestinationCaption.Text = "Destination:";
            // 
            // lblDestinationFolder
            // 
            this.lblDestinationFolder.AutoSize = true;
            this.lblDestinationFolder.Location = new System.Drawing.Point(130, 35);
            this.lblDestinationFolder.Name = "lblDestinationFolder";
            // 
            // lblvCardPathCaption
            // 
            this.lblvCardPathCaption.AutoSize = true;
            this.lblvCardPathCaption.Location = new System.Drawing.Point(10, 60);
            this.lblvCardPathCaption.Name = "lblvCardPathCaption";
            this.lblvCardPathCaption.Text = "vCard folder:";
            // 
            // lblvCardPath
            // 
            this.lblvCardPath.AutoSize = true;
            this.lblvCardPath.Location = new System.Drawing.Point(130, 60);
            this.lblvCardPath.Name = "lblvCardPath";
            // 
            // lblvCardCountCaption
            // 
            this.lblvCardCountCaption.AutoSize = true;
            this.lblvCardCountCaption.Location = new System.Drawing.Point(10, 85);
            this.lblvCardCountCaption.Name = "lblvCardCountCaption";
            this.lblvCardCountCaption.Text = "Contacts saved:";
            // 
            // lblvCardCount
            // 
            this.lblvCardCount.AutoSize = true;
            this.lblvCardCount.Location = new System.Drawing.Point(130, 85);
            this.lblvCardCount.Name = "lblvCardCount";
            // 
            // progressBarImport
            // 
            this.progressBarImport.Location = new System.Drawing.Point(10, 115);
            this.progressBarImport.Maximum = 100;
            this.progressBarImport.Minimum = 0;
            this.progressBarImport.Name = "progressBarImport";
            this.progressBarImport.Size = new System.Drawing.Size(485, 20);
            // 
            // dataGridViewContact
            // 
            this.dataGridViewContact.AllowUserToAddRows = false;
            this.dataGridViewContact.AllowUserToDeleteRows = false;
            this.dataGridViewContact.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewContact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFirstName,
            this.colLastName,
            this.colEmail,
            this.colJobTitle});
            this.dataGridViewContact.Location = new System.Drawing.Point(10, 145);
            this.dataGridViewContact.Name = "dataGridViewContact";
            this.dataGridViewContact.ReadOnly = true;
            this.dataGridViewContact.RowHeadersVisible = false;
            this.dataGridViewContact.Size = new System.Drawing.Size(485, 60);
            // 
            // colFirstName
            // 
            this.colFirstName.HeaderText = "First Name";
            this.colFirstName.Name = "colFirstName";
            // 
            // colLastName
            // 
            this.colLastName.HeaderText = "Last Name";
            this.colLastName.Name = "colLastName";
            // 
            // colEmail
            // 
            this.colEmail.HeaderText = "E-mail";
            this.colEmail.Name = "colEmail";
            // 
            // colJobTitle
            // 
            this.colJobTitle.HeaderText = "Job Title";
            this.colJobTitle.Name = "colJobTitle";
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(420, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ImportUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOptionCaption);
            this.Controls.Add(this.lblOption);
            this.Controls.Add(this.lblDestinationCaption);
            this.Controls.Add(this.lblDestinationFolder);
            this.Controls.Add(this.lblvCardPathCaption);
            this.Controls.Add(this.lblvCardPath);
            this.Controls.Add(this.lblvCardCountCaption);
            this.Controls.Add(this.lblvCardCount);
            this.Controls.Add(this.progressBarImport);
            this.Controls.Add(this.dataGridViewContact);
            this.Controls.Add(this.btnOK);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContact)).EndInit();
            this.Name = "ImportUserControl";
            this.Size = new System.Drawing.Size(509, 299);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOptionCaption;
        public System.Windows.Forms.Label lblOption;
        private System.Windows.Forms.Label lblDestinationCaption;
        public System.Windows.Forms.Label lblDestinationFolder;
        private System.Windows.Forms.Label lblvCardPathCaption;
        public System.Windows.Forms.Label lblvCardPath;
        private System.Windows.Forms.Label lblvCardCountCaption;
        public System.Windows.Forms.Label lblvCardCount;
        public System.Windows.Forms.ProgressBar progressBarImport;
        public System.Windows.Forms.DataGridView dataGridViewContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJobTitle;
        public System.Windows.Forms.Button btnOK;
    }
}
