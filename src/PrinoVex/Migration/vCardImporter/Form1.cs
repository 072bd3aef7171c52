/*
 * A form whose constructor only builds its designer toolbar and header image panel.
 */
using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    public partial class Form1 : Form
    {
        #region Main()
        // Initialised User Control
        public Form1()
        {
            InitializeComponent();
        }
        #endregion Main()
    }
}
