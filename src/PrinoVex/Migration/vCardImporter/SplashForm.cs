using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    /// <summary>
    /// The splash picture, shown by MainForm.doSplash before the main window.
    /// </summary>
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        // doSplash sleeps on the UI thread right after Show, so the picture is painted before Show returns.
        public new void Show()
        {
            base.Show();
            Application.DoEvents();
        }
    }
}
