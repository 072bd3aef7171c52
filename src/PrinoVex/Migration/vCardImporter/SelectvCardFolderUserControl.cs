using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections;


namespace PrinoVex.Migration.vCardImporter
{
    public partial class SelectvCardFolderUserControl : UserControl
    {
        #region declaration
        private string m_vCardFolderPath;
        private string m_newPSTFolderPath;
        private string m_ProfileName;
        private string m_ExistingPSTPath;
        /// <summary>
        /// Set when a target control reports a complete choice before any vCard folder was chosen;
        /// browsing a folder afterwards then enables Import. A radio switch, which shows an empty
        /// target, clears it.
        /// </summary>
        private bool m_destinationChosen = false;
        private SelectFolderUserControl m_selectFolderUserControl;
        private ProfileListUserControl m_SelectProfileUserControl;
        private SelectPstFileUserControl m_SelectPstFileUserControl;

        public delegate void CancelButtonClick();
        /// <summary>
        /// Each argument carries the field named like it, with m_ for p_. Only the one matching the
        /// chosen option is refreshed on a click; the others keep whatever an earlier click stored,
        /// so a receiver cannot tell from non-null which option was picked.
        /// </summary>
        public delegate void ImportButtonClick(string p_vCardFolderPath,string p_newPSTFolderPath, string p_ProfileName, string p_ExistingPSTPath);

        /// <summary>
        /// Cancel buttton click event 
        /// </summary>
        public event CancelButtonClick CancelButtonClickEvent;

        
        /// <summary>
        /// Import Button Click event
        /// </summary>
        public event ImportButtonClick ImportButtonClickEvent;
        #endregion

        #region Constructor
        public SelectvCardFolderUserControl()
        {
            InitializeComponent();
        }
        #endregion

        #region events

        /// <summary>
        /// Used for show the select PST user control on form
        /// </summary>
        private void ShowPSTFileUserContorl()
        {
            // Called from Load and from every CheckedChanged of rbPstFile, including when it
            // becomes unchecked, so the check keeps the panel from being rebuilt on deselection.
            if (rbPstFile.Checked == true)
            {
                //Disable Import Button
                btnImport.Enabled = false;
                m_destinationChosen = false;

                try
                {
                    //Select pst user control will be added on form
                    paneloptionbase.Controls.Clear();
                    m_SelectPstFileUserControl = new SelectPstFileUserControl();
                    m_SelectPstFileUserControl.txtpstFilePath.Text = "";

                    //Import Button enable event will be used for enable  Import button of main form 
                    m_SelectPstFileUserControl.EnableImportButtonEvent += new SelectPstFileUserControl.EnableImportButton(m_SelectPstFileUserControl_EnableImportButtonEvent);
                    paneloptionbase.Controls.Add(m_SelectPstFileUserControl);
                }
                catch (Exception e)
                {
                    ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   SelectvCardFolderUserControl  ShowPSTFileUserContorl()", e);
                }

            }
        }


        /// <summary>
        /// created for forn Load event
        /// use for calling the ShowPSTFileUserContorl() method
        /// </summary>
        private void SelectvCardFolderUserControl_Load(object sender, EventArgs e)
        {
            ShowPSTFileUserContorl();

        }


        /// <summary>
        /// created for PST radio button  checked chahnge event
        /// use for selecting the  Existing  PST file 
        /// </summary>
         private void rbPstFile_CheckedChanged(object sender, EventArgs e)
        {
            ShowPSTFileUserContorl();

        }


        /// <summary>
        /// created for   select PST file control  import button enable event
        /// use for enable import button of form
        /// </summary>
        private void m_SelectPstFileUserControl_EnableImportButtonEvent()
        {
            // Import needs both a target and a vCard folder. If the folder is not chosen yet,
            // m_destinationChosen records that the target is ready so btnBrowse_Click can enable
            // Import later.
            if (string.IsNullOrEmpty(m_vCardFolderPath) == false)
            {
                btnImport.Enabled = true;
            }
            else
                m_destinationChosen = true;
        }


          /// <summary>
        /// created for Profile  radio button  checked chahnge event
        ///use for selecting the existing  profile.
        /// </summary>
        private void rbProfile_CheckedChanged(object sender, EventArgs e)
        {
            // This list is replaced below before use; it stays empty only when the profile option
            // is not checked.
            ArrayList l_profileList = new ArrayList();
            
            if (rbProfile.Checked == true)
            {
                try
                {
                    //Disabling Import button 
                    btnImport.Enabled = false;
                    m_destinationChosen = false;

                    //Select Profile user control will  be added on form 
                    paneloptionbase.Controls.Clear();

                    Profile p = new Profile();
                    // Any failure while reading profiles is logged and leaves the panel empty with
                    // Import disabled.
                    l_profileList = p.ProfileList();

                    m_SelectProfileUserControl = new ProfileListUserControl(l_profileList);
                    m_SelectProfileUserControl.comboBoxProfileList.Text = "";

                    m_SelectProfileUserControl.EnableImportButtonEvent += new ProfileListUserControl.EnableImportButton(m_SelectProfileUserControl_EnableImportButtonEvent);

                    paneloptionbase.Controls.Add(m_SelectProfileUserControl);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   SelectvCardFolderUserControl  rbProfile_CheckedChanged()", ex);

                }
            }

        }

         /// <summary>
        /// created for   for select Profile control  import button enable event
        /// use for enable import button of form
        /// </summary>
        private void m_SelectProfileUserControl_EnableImportButtonEvent()
        {
            if (string.IsNullOrEmpty(m_vCardFolderPath) == false)
            {
                btnImport.Enabled = true;
            }
            else
                m_destinationChosen = true;
        }


        /// <summary>
        /// created for Destination folder  radio button  checked chahnge event
        /// use for selecting the  New PST file destination and name. 
        /// </summary>
        private void rbDestinationFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDestinationFolder.Checked == true)
            {
                try
                {
                    //Disabling Import button 
                    btnImport.Enabled = false;
                    m_destinationChosen = false;

                    //Select folder user control will  be added on form 
                    paneloptionbase.Controls.Clear();

                    m_selectFolderUserControl = new SelectFolderUserControl();
                    m_selectFolderUserControl.txtDesinationFolder.Text = "";

                    //Import Button enable event will be used for enable  Import button of main form
                     m_selectFolderUserControl.EnableImportButtonEvent += new SelectFolderUserControl.EnableImportButton(m_selectFolderUserControl_EnableImportButtonEvent);
      
                    paneloptionbase.Controls.Add( m_selectFolderUserControl);
                }
                catch (Exception ex)
                {
                    ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   SelectvCardFolderUserControl  rbDestinationFolder_CheckedChanged()", ex);

                }
            }
        }

        /// <summary>
        /// created for   Select folder control  import button enable event
        /// use for enable import button of form
        /// </summary>
        private void m_selectFolderUserControl_EnableImportButtonEvent()
        {
            if (string.IsNullOrEmpty(m_vCardFolderPath) == false)
            {
                btnImport.Enabled = true;
            }
            else
                m_destinationChosen = true;
        }


        /// <summary>
        /// created for   Browse folder click
        /// use for selecting  vCard folder 
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the new-folder button limits the choice to folders that already exist.
                FolderBrowserDialog l_folderBrowser = new FolderBrowserDialog();
                l_folderBrowser.ShowNewFolderButton = false;

                //Used for check if user Select folder path or Cancel
                if (l_folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    //A  string that contains the selected vCard folder path.
                    m_vCardFolderPath = l_folderBrowser.SelectedPath;

                    // m_vCardFolderPath is the value read on import; the text box only shows it.
                    // Cancelling the dialog keeps the previous path.
                    txtvCardFolderPath.Text = m_vCardFolderPath;
                }
                l_folderBrowser.Dispose();

                //If the destination was chosen before the vCard folder, enable Import button
                if (m_destinationChosen == true)
                {
                    btnImport.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   SelectvCardFolderUserControl  btnBrowse_Click()", ex);
            }

        }


        /// <summary>
        /// created for Cancel button click event
        /// use for  cancel user option 
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Raised only if a handler is attached; otherwise Cancel does nothing.
            if (CancelButtonClickEvent != null)
            {
                CancelButtonClickEvent();
            }
   
        }

        /// <summary>
        /// created for  Import button click event
        /// use for Import vCard files in selected option
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The notice is shown before every import in the demo build; the five-file limit
                // itself is not applied here.
                if (!Gadgets.Util.IsFullVersion())
                    Gadgets.Util.ShowAlert(Messages.AppTitle, Messages.AppTitle, "In Demo Version only 5 vCard files are imported.", Gadgets.Choice.YES, Gadgets.IconType.INFORMATION);

                // Import stays disabled after this click whether or not the import event is
                // raised; it is enabled again only by an enable event from a target control or by
                // browsing while m_destinationChosen is set.
                btnImport.Enabled = false;

                //Used for check destination option is selected or not 
                if (rbDestinationFolder.Checked == true)
                {
                    //Set the newly  created destination path and PST file name.
                     m_selectFolderUserControl.NewPSTFolderPathevent -= new SelectFolderUserControl.NewPSTFolderPath(m_selectFolderUserControl_NewPSTFolderPathevent);
                     m_selectFolderUserControl.NewPSTFolderPathevent += new SelectFolderUserControl.NewPSTFolderPath(m_selectFolderUserControl_NewPSTFolderPathevent);
                    m_selectFolderUserControl.getFolderName();
                }
                //Used for check pst option is selected or not 
                else if (rbPstFile.Checked == true)
                {
                    //Select existing PST file name from user selection.
                    m_SelectPstFileUserControl.PSTFilePathEvent -= new SelectPstFileUserControl.PSTFilePath(m_SelectPstFileUserControl_PSTFilePathEvent);
                    m_SelectPstFileUserControl.PSTFilePathEvent += new SelectPstFileUserControl.PSTFilePath(m_SelectPstFileUserControl_PSTFilePathEvent);
                    m_SelectPstFileUserControl.getPSTName();
                }
                //Used for check if profile option is selected or not 
                else if (rbProfile.Checked == true)
                {
                    //Selected profile name selected by user
                    m_SelectProfileUserControl.SelectedProfileEvent -= new ProfileListUserControl.SelectedProfile(m_SelectProfileUserControl_SelectedProfileEvent);
                    m_SelectProfileUserControl.SelectedProfileEvent += new ProfileListUserControl.SelectedProfile(m_SelectProfileUserControl_SelectedProfileEvent);
                    m_SelectProfileUserControl.getProfileName();
                }


                if (ImportButtonClickEvent != null)
                {
                    //Check whether valid vCard folder is Selected or not
                    if (Directory.GetFiles(m_vCardFolderPath, "*.vcf", SearchOption.AllDirectories).Length > 0)
                    {
                        //trigger the select vCard folder Import button event

                        ImportButtonClickEvent(m_vCardFolderPath, m_newPSTFolderPath, m_ProfileName, m_ExistingPSTPath);

                    }
                    else

                        Gadgets.Util.ShowAlert(Messages.AppTitle, Messages.AppTitle, "Selected Folder does not contain vCard File.", Gadgets.Choice.YES, Gadgets.IconType.INFORMATION);

                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   SelectvCardFolderUserControl  btnImport_Click()", ex);
                Gadgets.Util.ShowAlert(Messages.AppTitle, Messages.AppTitle, ex.Message, Gadgets.Choice.YES, Gadgets.IconType.INFORMATION);
            }

        }



        /// <summary>
        /// created for Profile name from Profile User control 
        /// use for setting profile name into string variable 
        /// </summary>
        private void m_SelectProfileUserControl_SelectedProfileEvent(string p_profileName)
        {
            m_ProfileName = p_profileName;
        }


        /// <summary>
        /// created for Exixting PST FIle path from PST file User control 
        /// use for setting  PST file path into string variable 
        /// </summary>
        private void m_SelectPstFileUserControl_PSTFilePathEvent(string p_pstFilePath)
        {
            m_ExistingPSTPath = p_pstFilePath;
        }

        /// <summary>
        /// created for Select new PST FIle path from PST file User control 
        /// use for setting  PST file path into string variable 
        /// </summary>
        private void m_selectFolderUserControl_NewPSTFolderPathevent(string p_newPSTFolderPath)
        {
            m_newPSTFolderPath = p_newPSTFolderPath;
        }
 


        #endregion

    }
}
