using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    /// <summary>
    /// The progress page: destination, vCard folder, count, progress and the last contact saved.
    /// </summary>
    public partial class ImportUserControl : UserControl
    {
        public delegate void OkButtonClick();

        // Raised when OK is clicked after the import completes.
        public event OkButtonClick OkButtonClickEvent;

        public ImportUserControl()
        {
            InitializeComponent();
            // The one row that shows the contact last saved.
            dataGridViewContact.Rows.Add();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (OkButtonClickEvent != null)
                OkButtonClickEvent();
        }
    }
}
