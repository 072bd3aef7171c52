using System.Collections;
using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    /// <summary>
    /// Destination option: a mail profile from the list given.
    /// </summary>
    public partial class ProfileListUserControl : UserControl
    {
        public delegate void EnableImportButton();
        public delegate void SelectedProfile(string p_profileName);

        // Raised when a profile is chosen.
        public event EnableImportButton EnableImportButtonEvent;

        // Raised by getProfileName with the chosen profile.
        public event SelectedProfile SelectedProfileEvent;

        public ProfileListUserControl(ArrayList p_profileList)
        {
            InitializeComponent();
            comboBoxProfileList.Items.AddRange(p_profileList.ToArray());
        }

        public void getProfileName()
        {
            if (SelectedProfileEvent != null)
                SelectedProfileEvent(comboBoxProfileList.Text);
        }

        private void comboBoxProfileList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (EnableImportButtonEvent != null)
                EnableImportButtonEvent();
        }
    }
}
