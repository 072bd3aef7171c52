/*
 * Lets the user pick an existing PST file and reports it through two events:
 * EnableImportButtonEvent as soon as a file is picked, and PSTFilePathEvent with the path when the
 * host calls getPSTName.
 */
using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    /// <summary>
    /// Destination option: an existing PST file.
    /// </summary>
    public partial class SelectPstFileUserControl : UserControl
    {
        public delegate void EnableImportButton();
        public delegate void PSTFilePath(string p_pstFilePath);

        // Raised when a PST file is chosen.
        public event EnableImportButton EnableImportButtonEvent;

        // Raised by getPSTName with the chosen path.
        public event PSTFilePath PSTFilePathEvent;

        public SelectPstFileUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends whatever the read-only text box holds, even before a file is picked.
        /// </summary>
        public void getPSTName()
        {
            if (PSTFilePathEvent != null)
                PSTFilePathEvent(txtpstFilePath.Text);
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog l_fileDialog = new OpenFileDialog();
            l_fileDialog.Filter = "Microsoft Outlook PST file (*.pst)|*.pst";
            if (l_fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtpstFilePath.Text = l_fileDialog.FileName;
                if (EnableImportButtonEvent != null)
                    EnableImportButtonEvent();
            }
            // On cancel the earlier path stays and no event is raised.
            l_fileDialog.Dispose();
        }
    }
}
