namespace PrinoVex.Migration.vCardImporter
{
    partial class ProfileListUserControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxProfileList = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Outlook profile:";
            // 
            // comboBoxProfileList
            // 
            this.comboBoxProfileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProfileList.Location = new System.Drawing.Point(110, 7);
            this.comboBoxProfileList.Name = "comboBoxProfileList";
            this.comboBoxProfileList.Size = new System.Drawing.Size(290, 21);
            this.comboBoxProfileList.TabIndex = 1;
            this.comboBoxProfileList.SelectedIndexChanged += new System.EventHandler(this.comboBoxProfileList_SelectedIndexChanged);
            // 
            // ProfileListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxProfileList);
            this.Name = "ProfileListUserControl";
            this.Size = new System.Drawing.Size(495, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBoxProfileList;
    }
}
