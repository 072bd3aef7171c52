namespace PrinoVex.Migration.vCardImporter
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMenuStrip = new System.Windows.Forms.Panel();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.prerequisitesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewBlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlToolStrip = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripBuy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSupport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripExit = new System.Windows.Forms.ToolStripButton();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlMenuStrip.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.pnlToolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImage = global::PrinoVex.Migration.vCardImporter.Properties.Resources.Background_Image;
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlMenuStrip, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlHeader, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlToolStrip, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.BodyPanel, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(515, 445);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // pnlMenuStrip
            // 
            this.pnlMenuStrip.BackgroundImage = global::PrinoVex.Migration.vCardImporter.Properties.Resources.topBar;
            this.pnlMenuStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMenuStrip.Controls.Add(this.MenuStrip);
            this.pnlMenuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMenuStrip.Location = new System.Drawing.Point(3, 3);
            this.pnlMenuStrip.Name = "pnlMenuStrip";
            this.pnlMenuStrip.Size = new System.Drawing.Size(509, 18);
            this.pnlMenuStrip.TabIndex = 12;
            // 
            // MenuStrip
            // 
            this.MenuStrip.BackColor = System.Drawing.Color.Transparent;
            this.MenuStrip.BackgroundImage = global::PrinoVex.Migration.vCardImporter.Properties.Resources.topBar;
            this.MenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItemHelp,
            this.prerequisitesToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.viewBlogToolStripMenuItem,
            this.viewWebsiteToolStripMenuItem,
            this.buyToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(-4, -4);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(559, 24);
            this.MenuStrip.TabIndex = 8;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._40;
            this.fileToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._57;
            this.toolStripMenuItemHelp.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(53, 20);
            this.toolStripMenuItemHelp.Text = "Help";
            this.toolStripMenuItemHelp.Click += new System.EventHandler(this.toolStripMenuItemHelp_Click);
            // 
            // prerequisitesToolStripMenuItem
            // 
            this.prerequisitesToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._41;
            this.prerequisitesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.prerequisitesToolStripMenuItem.Name = "prerequisitesToolStripMenuItem";
            this.prerequisitesToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.prerequisitesToolStripMenuItem.Text = "Prerequisites";
            this.prerequisitesToolStripMenuItem.Click += new System.EventHandler(this.prerequisitesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutUsToolStripMenuItem});
            this.aboutToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources.about_us;
            this.aboutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.aboutUsToolStripMenuItem.Text = "About us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // viewBlogToolStripMenuItem
            // 
            this.viewBlogToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources.data_warning_1;
            this.viewBlogToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.viewBlogToolStripMenuItem.Name = "viewBlogToolStripMenuItem";
            this.viewBlogToolStripMenuItem.Size = new System.Drawing.Size(89, 20);
            this.viewBlogToolStripMenuItem.Text = "Tech News";
            this.viewBlogToolStripMenuItem.Click += new System.EventHandler(this.viewBlogToolStripMenuItem_Click);
            // 
            // viewWebsiteToolStripMenuItem
            // 
            this.viewWebsiteToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._37;
            this.viewWebsiteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.viewWebsiteToolStripMenuItem.Name = "viewWebsiteToolStripMenuItem";
            this.viewWebsiteToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.viewWebsiteToolStripMenuItem.Text = "Home";
            this.viewWebsiteToolStripMenuItem.Click += new System.EventHandler(this.viewWebsiteToolStripMenuItem_Click);
            // 
            // buyToolStripMenuItem
            // 
            this.buyToolStripMenuItem.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources.Buy_Now;
            this.buyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.buyToolStripMenuItem.Name = "buyToolStripMenuItem";
            this.buyToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.buyToolStripMenuItem.Text = "Buy";
            this.buyToolStripMenuItem.Click += new System.EventHandler(this.buyToolStripMenuItem_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(3, 27);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(509, 79);
            this.pnlHeader.TabIndex = 13;
            // 
            // pnlToolStrip
            // 
            this.pnlToolStrip.Controls.Add(this.toolStrip1);
            this.pnlToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlToolStrip.Location = new System.Drawing.Point(3, 112);
            this.pnlToolStrip.Name = "pnlToolStrip";
            this.pnlToolStrip.Size = new System.Drawing.Size(509, 25);
            this.pnlToolStrip.TabIndex = 11;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripImport,
            this.toolStripHome,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.toolStripBuy,
            this.toolStripSeparator3,
            this.toolStripSupport,
            this.toolStripSeparator4,
            this.toolStripHelp,
            this.toolStripSeparator5,
            this.toolStripExit});
            this.toolStrip1.Location = new System.Drawing.Point(-4, -4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(365, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripImport
            // 
            this.toolStripImport.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._44;
            this.toolStripImport.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripImport.Name = "toolStripImport";
            this.toolStripImport.Size = new System.Drawing.Size(63, 22);
            this.toolStripImport.Text = "Import";
            this.toolStripImport.Click += new System.EventHandler(this.toolStripImport_Click);
            // 
            // toolStripHome
            // 
            this.toolStripHome.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._37;
            this.toolStripHome.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripHome.Name = "toolStripHome";
            this.toolStripHome.Size = new System.Drawing.Size(59, 22);
            this.toolStripHome.Text = "Home";
            this.toolStripHome.Click += new System.EventHandler(this.toolStripHome_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripBuy
            // 
            this.toolStripBuy.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources.Buy_Now;
            this.toolStripBuy.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripBuy.Name = "toolStripBuy";
            this.toolStripBuy.Size = new System.Drawing.Size(52, 22);
            this.toolStripBuy.Text = "Buy";
            this.toolStripBuy.Click += new System.EventHandler(this.toolStripBuy_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSupport
            // 
            this.toolStripSupport.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources.Support;
            this.toolStripSupport.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripSupport.Name = "toolStripSupport";
            this.toolStripSupport.Size = new System.Drawing.Size(66, 22);
            this.toolStripSupport.Text = "Support";
            this.toolStripSupport.Click += new System.EventHandler(this.toolStripSupport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripHelp
            // 
            this.toolStripHelp.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._63;
            this.toolStripHelp.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripHelp.Name = "toolStripHelp";
            this.toolStripHelp.Size = new System.Drawing.Size(53, 22);
            this.toolStripHelp.Text = "Help";
            this.toolStripHelp.Click += new System.EventHandler(this.toolStripHelp_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripExit
            // 
            this.toolStripExit.Image = global::PrinoVex.Migration.vCardImporter.Properties.Resources._46;
            this.toolStripExit.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripExit.Name = "toolStripExit";
            this.toolStripExit.Size = new System.Drawing.Size(48, 22);
            this.toolStripExit.Text = "Exit";
            this.toolStripExit.Click += new System.EventHandler(this.toolStripExit_Click);
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.Transparent;
            this.BodyPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(3, 143);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(509, 299);
            this.BodyPanel.TabIndex = 9;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            // GrowOnly: under Mono, GrowAndShrink shrank the window to 1 x 1 pixel.
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.ClientSize = new System.Drawing.Size(515, 445);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "MainForm";
            this.Text = "PrinoVex vCard Importer v1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlMenuStrip.ResumeLayout(false);
            this.pnlMenuStrip.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.pnlToolStrip.ResumeLayout(false);
            this.pnlToolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlMenuStrip;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlToolStrip;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.MenuStrip MenuStrip;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripBuy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripSupport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripExit;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewBlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewWebsiteToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem prerequisitesToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton toolStripImport;
        public System.Windows.Forms.ToolStripButton toolStripHome;
        private System.Windows.Forms.ToolStripButton toolStripHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem buyToolStripMenuItem;
    }
}
