using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    /// <summary>
    /// The welcome page: the product link and the help link, each with the line that describes it.
    /// </summary>
    public partial class WelCome : UserControl
    {
        public delegate void SendEventHandler(object sender, LinkEventArgs e);

        // Raised when the first (product) link is clicked.
        public event SendEventHandler SendProductLinkEvent;

        // Raised when the help link is clicked.
        public event SendEventHandler SendHelpLinkEvent;

        public WelCome()
        {
            InitializeComponent();
        }

        public string FirstLink
        {
            get { return linkFirst.Text; }
            set { linkFirst.Text = value; }
        }

        public string FirstLinkText
        {
            get { return lblFirstLinkText.Text; }
            set { lblFirstLinkText.Text = value; }
        }

        public string SecondLinkText
        {
            get { return lblSecondLinkText.Text; }
            set { lblSecondLinkText.Text = value; }
        }

        private void linkFirst_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendProductLinkEvent != null)
                SendProductLinkEvent(this, new LinkEventArgs());
        }

        private void linkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SendHelpLinkEvent != null)
                SendHelpLinkEvent(this, new LinkEventArgs());
        }
    }
}
