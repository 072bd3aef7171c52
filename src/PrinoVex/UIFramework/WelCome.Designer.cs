namespace PrinoVex.UIFramework
{
    partial class WelCome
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

        private void InitializeComponent()
        {
            this.linkFirst = new System.Windows.Forms.LinkLabel();
            this.lblFirstLinkText = new System.Windows.Forms.Label();
            this.linkHelp = new System.Windows.Forms.LinkLabel();
            this.lblSecondLinkText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkFirst
            // 
            this.linkFirst.AutoSize = true;
            this.linkFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkFirst.Location = new System.Drawing.Point(30, 30);
            this.linkFirst.Name = "linkFirst";
            this.linkFirst.TabIndex = 0;
            this.linkFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFirst_LinkClicked);
            // 
            // lblFirstLinkText
            // 
            this.lblFirstLinkText.AutoSize = true;
            this.lblFirstLinkText.Location = new System.Drawing.Point(30, 55);
            this.lblFirstLinkText.Name = "lblFirstLinkText";
            this.lblFirstLinkText.TabIndex = 1;
            // 
            // linkHelp
            // 
            this.linkHelp.AutoSize = true;
            this.linkHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.linkHelp.Location = new System.Drawing.Point(30, 95);
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.TabIndex = 2;
            this.linkHelp.Text = "Help";
            this.linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHelp_LinkClicked);
            // 
            // lblSecondLinkText
            // 
            this.lblSecondLinkText.AutoSize = true;
            this.lblSecondLinkText.Location = new System.Drawing.Point(30, 120);
            this.lblSecondLinkText.Name = "lblSecondLinkText";
            this.lblSecondLinkText.TabIndex = 3;
            // 
            // WelCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.linkFirst);
            this.Controls.Add(this.lblFirstLinkText);
            this.Controls.Add(this.linkHelp);
            this.Controls.Add(this.lblSecondLinkText);
            this.Name = "WelCome";
            this.Size = new System.Drawing.Size(509, 299);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkFirst;
        private System.Windows.Forms.Label lblFirstLinkText;
        private System.Windows.Forms.LinkLabel linkHelp;
        private System.Windows.Forms.Label lblSecondLinkText;
    }
}
