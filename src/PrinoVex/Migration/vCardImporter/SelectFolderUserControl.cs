using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    /// <summary>
    /// Destination option: a folder in which a new PST file is created.
    /// </summary>
    public partial class SelectFolderUserControl : UserControl
    {
        public delegate void EnableImportButton();
        public delegate void NewPSTFolderPath(string p_newPSTFolderPath);

        // Raised when a folder is chosen.
        public event EnableImportButton EnableImportButtonEvent;

        // Raised by getFolderName with the chosen folder.
        public event NewPSTFolderPath NewPSTFolderPathevent;

        public SelectFolderUserControl()
        {
            InitializeComponent();
        }

        public void getFolderName()
        {
            if (NewPSTFolderPathevent != null)
                NewPSTFolderPathevent(txtDesinationFolder.Text);
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog l_folderBrowser = new FolderBrowserDialog();
            if (l_folderBrowser.ShowDialog() == DialogResult.OK)
            {
                txtDesinationFolder.Text = l_folderBrowser.SelectedPath;
                if (EnableImportButtonEvent != null)
                    EnableImportButtonEvent();
            }
            l_folderBrowser.Dispose();
        }
    }
}
