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
