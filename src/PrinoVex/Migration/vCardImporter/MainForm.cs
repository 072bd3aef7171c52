/*
 * Hosts the importer's single window and drives its flow: a welcome control, then a
 * folder-selection control, then an import-progress control, each swapped into BodyPanel in turn.
 * The selection control's import event copies the chosen source and destination into fields and
 * starts backgroundWorker1. Its DoWork builds a vCard reader engine and, depending on the
 * full-version check, imports either one list of contacts or one contact per event. Engine
 * progress is marshalled onto the UI thread to fill the progress control, and RunWorkerCompleted
 * reports success or the error. The exit paths all call Close, so each passes through the
 * FormClosing confirmation.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using PrinoVex.Gadgets;
using PrinoVex.Migration.vCardReader;
using PrinoVex.UIFramework;

namespace PrinoVex.Migration.vCardImporter
{
    public partial class MainForm : Form
    {
        #region Global Varaibale Declaration

        // Imported vCard folder path
        string m_vCardFolderPath;

        // Profile Name
        string m_profileName;

        // PST folder path
        string m_newPstFolderPath;

        // Existing PST file path
        string m_existingPstPath;

        // vCard count integer type
        int m_Count;

        // vCard reader engine
        vCardReaderEngine obj_vCardReader;

        // Welcome control object
        WelCome objWelcome;

        // Select vCard folder Usercontrol object
        private SelectvCardFolderUserControl obj_SelectvCardFolderUsrCntrl;

        // Import User control object
        private ImportUserControl obj_ImportUserControl;

        // Define log file
        public static ILog m_objLogFile = LogManager.GetLogger(String.Empty);        

        #endregion

        #region CreateParams
        // Composited and layered window styles
        protected override CreateParams CreateParams
        {
            get
            {
                // The base parameters are taken first and only extended with OR, so the styles
                // Windows Forms already set survive. Composited painting double-buffers the form
                // together with its child controls, which reduces flicker while they repaint.
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                createParams.ExStyle |= 0x00080000; // WS_EX_LAYERED
                return createParams;
            }
        }
        #endregion CreateParams
        
        #region Main Form Load
        
        #region Main()
        /// <summary>
        /// Runs in a fixed order: the splash blocks before any control exists, then the designer
        /// controls are built, then prerequisites are checked, and only then is log4net configured
        /// and the title set. The title and the Buy items can only be touched after
        /// InitializeComponent, which creates them.
        /// </summary>
        public MainForm()
        {
            // Show splash screen for three seconds
            doSplash();

            // Initialised form control
            InitializeComponent();            

            // Check client machine requir to run this product
            checkPrerequisite(true);
            // Loads the log4net settings from the application configuration; m_objLogFile was
            // already obtained when the type was loaded, before this call.
            log4net.Config.XmlConfigurator.Configure();
            // In the full version both Buy entries, menu and toolbar, are disabled and the title
            // ends in the full-version suffix. Otherwise the title is the app title, a hyphen and
            // the demo suffix, and Buy stays enabled.
            if (Gadgets.Util.IsFullVersion())
            {
                this.Text = Messages.AppTitle + "-" + Messages.FullVersion;
                buyToolStripMenuItem.Enabled = false;
                toolStripBuy.Enabled = false;
            }
            else
            {
                this.Text = Messages.AppTitle + "-" + Messages.DemoVersion;
            }
        }

        #endregion Main()

        #region MenuStrip
        // Check prerequisites
        private void checkPrerequisite(Boolean CheckOnce)
        {
            try
            {
                // Requests four checks from the prerequisite helper: file system access, Outlook
                // present, Outlook configured and Redemption available. CheckOnce is passed
                // through unchanged, true from the constructor and false from the Prerequisites
                // menu item. Any exception is logged and swallowed, so startup continues even if
                // the check itself fails.
                Gadgets.Requisite obj_Requisite = new Gadgets.Requisite();
                obj_Requisite.AccessToFileSystem = true;
                obj_Requisite.Outlook = true;
                obj_Requisite.OutlookConfigured = true;
                obj_Requisite.Redemption = true;
                Util.CheckPrerequisite(obj_Requisite, CheckOnce);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  checkPrerequisite()", ex);
            }
        }

        #region doSplash()
        // Do Splash screen.
        public void doSplash()
        {
            // The splash is shown and closed on the calling UI thread, and Thread.Sleep blocks
            // that thread for 3000 ms in between. The splash gets no message processing during
            // that time, and the main window cannot appear until it ends.
            SplashForm Splash = new SplashForm();
            {
                Splash.Show();
                Thread.Sleep(3000);
                Splash.Close();
            }
        }
        #endregion doSplash()

        #region loadControl(object sender, EventArgs e)
        // Whenver call for any event this method call
       public void loadControl(object sender, EventArgs e)
        {
            // Builds a fresh welcome control on every call and wires its two link events, so a
            // second call replaces objWelcome with a new instance. toolStripHome_Click later
            // reuses whatever instance this left.
            objWelcome = new WelCome();
            objWelcome.FirstLink = "Import vCards";
            objWelcome.FirstLinkText = "Imports vCard File into Microsoft Outlook (PST File).";
            objWelcome.SecondLinkText = "Read about PrinoVex vCard Importer.";
            objWelcome.Dock = DockStyle.Fill;
            objWelcome.SendProductLinkEvent += new WelCome.SendEventHandler(welCome1_SendProductLinkEvent_1);
            objWelcome.SendHelpLinkEvent += new WelCome.SendEventHandler(welCome1_SendHelpLinkEvent_1);
            // Clearing first keeps exactly one body control in the panel. Home is then disabled
            // because the welcome page is already showing, and Import is enabled as the way
            // forward.
            BodyPanel.Controls.Clear();
            BodyPanel.Controls.Add(objWelcome);
            Application.DoEvents();
            toolStripHome.Enabled = false;
            toolStripImport.Enabled = true;
        }
        #endregion loadControl(object sender, EventArgs e)  

        #region MenuStrip Button Code
        /// <summary>
        /// The welcome page is placed once the form loads, so objWelcome is set before a Home click
        /// can reuse it.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            loadControl(sender, e);
        }

        #region aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the shared About dialog with the app title, the version string and the vendor
            // site.
            Util.ShowAboutUs(Messages.AppTitle, Messages.AppVersion, "http://www.product-vendor.example");
        }
        #endregion aboutUsToolStripMenuItem_Click(object sender, EventArgs e)

        #region invokeProcess(string websiteName)
        // Execute URL on default internet explorer
        private void invokeProcess(string websiteName)
        {
            try
            {
                // Starts Internet Explorer by executable name with the URL as its argument. A
                // launch failure is logged here rather than passed on to the calling handler.
                Process.Start("IExplore.exe", websiteName);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  invokeProcess()", ex);
            }
        }
        #endregion invokeProcess(string websiteName)

        #region exitToolStripMenuItem_Click(object sender, EventArgs e)
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this exit still asks for confirmation and can be
            // cancelled.
            Close();
        }
        #endregion exitToolStripMenuItem_Click(object sender, EventArgs e)

        #region toolStripMenuItemHelp_Click(object sender, EventArgs e)
        private void toolStripMenuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens Help.pdf through the Windows Forms help system with the Index navigator.
                // The file name is relative, and a failure to open it is logged, not shown to the
                // user.
                Help.ShowHelp(this, "Help.pdf", HelpNavigator.Index);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripMenuItemHelp_Click()", ex);
            }
        }
        #endregion toolStripMenuItemHelp_Click(object sender, EventArgs e)

        #region viewBlogToolStripMenuItem_Click(object sender, EventArgs e)
        private void viewBlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                invokeProcess("http://blog.product-vendor.example/");
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  viewBlogToolStripMenuItem_Click()", ex);
            }
        }
        #endregion viewBlogToolStripMenuItem_Click(object sender, EventArgs e)

        #region viewWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        private void viewWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                invokeProcess("http://www.product-vendor.example/");
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  viewWebsiteToolStripMenuItem_Click()", ex);
            }
        }
        #endregion viewWebsiteToolStripMenuItem_Click(object sender, EventArgs e)

        #region prerequisitesToolStripMenuItem_Click(object sender, EventArgs e)
        private void prerequisitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the same check as at startup, but with CheckOnce false instead of true.
                checkPrerequisite(false);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  prerequisitesToolStripMenuItem_Click()", ex);
            }
        }
        #endregion prerequisitesToolStripMenuItem_Click(object sender, EventArgs e)

        #region buyToolStripMenuItem_Click(object sender, EventArgs e)

        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same page as the toolbar Buy and the Home menu item; both Buy entries
                // are disabled in the full version.
                invokeProcess("http://www.product-vendor.example/");
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  buyToolStripMenuItem_Click()", ex);
            }
        }

        #endregion buyToolStripMenuItem_Click(object sender, EventArgs e)
        #endregion MenuStrip Button Code
        #endregion MenuStrip

        #region ToolStrip

        #region toolStripHome_Click(object sender, EventArgs e)
        private void toolStripHome_Click(object sender, EventArgs e)
        {
            try
            {
                // Dropping both control references makes the next Import click build a new
                // selection control instead of showing the previous one with its earlier choices.
                ReInitToNull();
                toolStripHome.Enabled = false;
                BodyPanel.Controls.Clear();
                // Reuses the welcome control from loadControl rather than building one, so its
                // link handlers stay subscribed only once.
                BodyPanel.Controls.Add(objWelcome);
                toolStripImport.Enabled = true;
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripHome_Click()", ex);
            }
        }
        #endregion toolStripHome_Click(object sender, EventArgs e)

        #region ReInitToNull()
        private void ReInitToNull()
        {
            // Only the references are cleared; the controls themselves are not disposed here. Home
            // is disabled while an import runs, so the toolbar cannot reach this in the middle of
            // an import.
            if (obj_ImportUserControl != null)
            {
                obj_ImportUserControl = null;
            }
            
            if (obj_SelectvCardFolderUsrCntrl != null)
            {
                obj_SelectvCardFolderUsrCntrl = null;
            }
        }
        #endregion ReInitToNull()

        #region toolStripImport_Click(object sender, EventArgs e)
        private void toolStripImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Import is disabled while the selection page is up so it cannot be entered again,
                // and Home is enabled as the way back.
                toolStripImport.Enabled = false;
                toolStripHome.Enabled = true;
                BodyPanel.Controls.Clear();
                // The selection control is created and its Cancel and Import handlers are
                // subscribed only when none exists. Reusing an existing one keeps the user's
                // earlier choices and avoids subscribing the same handlers twice, which would run
                // the import handler twice per click.
                if (obj_SelectvCardFolderUsrCntrl == null)
                {
                    obj_SelectvCardFolderUsrCntrl = new SelectvCardFolderUserControl();
                    obj_SelectvCardFolderUsrCntrl.CancelButtonClickEvent += new SelectvCardFolderUserControl.CancelButtonClick(obj_SelectvCardFolderUsrCntrl_CancelButtonClickEvent);
                    obj_SelectvCardFolderUsrCntrl.ImportButtonClickEvent += new SelectvCardFolderUserControl.ImportButtonClick(obj_SelectvCardFolderUsrCntrl_ImportButtonClickEvent);
                }
                obj_SelectvCardFolderUsrCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_SelectvCardFolderUsrCntrl);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripImport_Click()", ex);
            }
        }
        #endregion toolStripImport_Click(object sender, EventArgs e)

        #region toolStripBuy_Click(object sender, EventArgs e)
        private void toolStripBuy_Click(object sender, EventArgs e)
        {
            try
            {
                invokeProcess("http://www.product-vendor.example/");
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripBuy_Click()", ex);
            }
        }
        #endregion toolStripBuy_Click(object sender, EventArgs e)

        #region toolStripSupport_Click(object sender, EventArgs e)
        private void toolStripSupport_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("IExplore.exe", "http://messenger.providesupport.com/messenger/support-account.html");
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripSupport_Click()", ex);
            }
        }
        #endregion toolStripSupport_Click(object sender, EventArgs e)

        #region toolStripExit_Click(object sender, EventArgs e)
        private void toolStripExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripExit_Click()", ex);
            }
        }
        #endregion toolStripExit_Click(object sender, EventArgs e)

        #region toolStripHelp_Click(object sender, EventArgs e)
        private void toolStripHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "Help.pdf", HelpNavigator.Index);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  toolStripHelp_Click()", ex);
            }
        }
        #endregion toolStripHelp_Click(object sender, EventArgs e)
        #endregion ToolStrip

        #region Weclome User Control

        #region welCome1_SendHelpLinkEvent_1(object sender, LinkEventArgs e)
        private void welCome1_SendHelpLinkEvent_1(object sender, LinkEventArgs e)
        {
            try
            {
                Help.ShowHelp(this, "Help.pdf", HelpNavigator.Index);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  welCome1_SendHelpLinkEvent_1()", ex);
            }
        }
        #endregion welCome1_SendHelpLinkEvent_1(object sender, LinkEventArgs e)

        #region welCome1_SendProductLinkEvent_1(object sender, LinkEventArgs e)
        private void welCome1_SendProductLinkEvent_1(object sender, LinkEventArgs e)
        {
            try
            {
                // The welcome page's product link behaves exactly like the Import toolbar button,
                // passing its own sender and link arguments through.
                toolStripImport_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  welCome1_SendProductLinkEvent_1()", ex);
            }
        }
        #endregion welCome1_SendProductLinkEvent_1(object sender, LinkEventArgs e)
        #endregion Weclome User Control

        #region Select vCard Folder

        #region obj_SelectvCardFolderUsrCntrl_PreviousButtonClickEvent()
        private void obj_SelectvCardFolderUsrCntrl_PreviousButtonClickEvent()
        {
            // Shows the existing selection control again. It needs obj_SelectvCardFolderUsrCntrl
            // to be set, which holds after an Import click and before the next Home click.
            BodyPanel.Controls.Clear();
            obj_SelectvCardFolderUsrCntrl.Dock = DockStyle.Fill;
            BodyPanel.Controls.Add(obj_SelectvCardFolderUsrCntrl);
        }
        #endregion obj_SelectvCardFolderUsrCntrl_PreviousButtonClickEvent()

        #region obj_SelectvCardFolderUsrCntrl_CancelButtonClickEvent()
        private void obj_SelectvCardFolderUsrCntrl_CancelButtonClickEvent()
        {
            // Cancel on the selection page closes the whole form, going through the FormClosing
            // confirmation.
            Close();
        }
        #endregion obj_SelectvCardFolderUsrCntrl_CancelButtonClickEvent()

        #region obj_SelectvCardFolderUsrCntrl_ImportButtonClickEvent(string p_vCardFolderPath, string p_newPSTFolderPath, string p_ProfileName, string p_ExistingPSTPath)
        private void obj_SelectvCardFolderUsrCntrl_ImportButtonClickEvent(string p_vCardFolderPath, string p_newPSTFolderPath, string p_ProfileName, string p_ExistingPSTPath)
        {
            try
            {
                // Home stays disabled for the whole run, so the user cannot leave the progress
                // page or clear obj_ImportUserControl while the callbacks still write to it.
                // RunWorkerCompleted enables it again.
                toolStripHome.Enabled = false;
                // A new progress control is created for every import, so each run starts on a new
                // instance rather than on the previous run's page.
                obj_ImportUserControl = new ImportUserControl();
                obj_ImportUserControl.OkButtonClickEvent += new ImportUserControl.OkButtonClick(obj_ImportUserControl_OkButtonClickEvent);
                BodyPanel.Controls.Clear();
                obj_ImportUserControl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_ImportUserControl);
                // The four choices are copied into fields before RunWorkerAsync because DoWork and
                // the engine callbacks read them from the worker thread. UpdateProgressBarMethod
                // also reads them to choose the destination label.
                m_vCardFolderPath = p_vCardFolderPath;
                m_profileName = p_ProfileName;
                m_newPstFolderPath = p_newPSTFolderPath;
                m_existingPstPath = p_ExistingPSTPath;
                // RunWorkerAsync throws InvalidOperationException if the worker is still busy, and
                // the catch below logs it.
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  obj_SelectvCardFolderUsrCntrl_ImportButtonClickEvent()", ex);
            }
        }
        #endregion obj_SelectvCardFolderUsrCntrl_ImportButtonClickEvent(string p_vCardFolderPath, string p_newPSTFolderPath, string p_ProfileName, string p_ExistingPSTPath)
        #endregion Select vCard Folder

        #region Import User control

        #region obj_ImportUserControl_OkButtonClickEvent()
        private void obj_ImportUserControl_OkButtonClickEvent()
        {
            Close();
        }
        #endregion obj_ImportUserControl_OkButtonClickEvent()

        #region obj_ImportUserControl_previousButtonClickEvent()
        private void obj_ImportUserControl_previousButtonClickEvent()
        {
            BodyPanel.Controls.Clear();
            obj_SelectvCardFolderUsrCntrl.Dock = DockStyle.Fill;
            BodyPanel.Controls.Add(obj_SelectvCardFolderUsrCntrl);
            Application.DoEvents();
        }
        #endregion obj_ImportUserControl_previousButtonClickEvent()        
        
        #endregion Import User control

        #region Background Worker

        #region Background Dowork
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A new engine is created for each run, so handlers from an earlier run are not
                // carried over. The progress handler is attached before reading starts, so the
                // updates raised during reading reach it.
                obj_vCardReader = new vCardReaderEngine();
                obj_vCardReader.UpdateProgressBarEvent += new vCardReaderEngine.UpdateProgressBar(obj_vCardReader_UpdateProgressBarEvent);
                // The branch follows the full-version check. The demo reads the folder
                // synchronously and receives all contacts at once through RaiseContactListEvent,
                // while the full version reads asynchronously and receives them one at a time
                // through RaisecontactEvent. Each handler is subscribed before its read call so
                // the events raised during reading reach it.
                if (!Gadgets.Util.IsFullVersion())
                {
                    obj_vCardReader.RaiseContactListEvent += new vCardReaderEngine.RaiseContactList(obj_vCardReader_RaiseContactListEvent);
                    obj_vCardReader.ReadvCardFileSyn(m_vCardFolderPath);
                }
                else
                {
                    obj_vCardReader.RaisecontactEvent += new vCardReaderEngine.RaiseContact(obj_vCardReader_RaisecontactEvent);
                    obj_vCardReader.ReadvCardAsyn(m_vCardFolderPath);
                }
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  backgroundWorker1_DoWork()", ex);
                // Passed on, so RunWorkerCompleted gets it in e.Error.
                throw;
            }
        }

        private void obj_vCardReader_RaisecontactEvent(Contact objContact)
        {
            // The count rises once per raised contact, null ones included, because it is increased
            // before the null test. A null contact is otherwise skipped.
            m_Count++;
            try
            {
                if (objContact != null)
                {

                    // Each contact is written to the chosen destination as it arrives. A failure
                    // is logged and not rethrown, so it does not leave this handler.
                    obj_vCardReader.ImportTOPstAsyn(objContact, m_existingPstPath, m_newPstFolderPath, m_profileName);
                }
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  obj_vCardReader_RaiseContactListEvent()", ex);
            }
        }
        #endregion Background Dowork

        #region obj_vCardReader_RaiseContactListEvent(ArrayList objContactList)
        private void obj_vCardReader_RaiseContactListEvent(ArrayList objContactList)
        {
            // m_Count takes the list size, for example 25 for a list of 25 contacts. An empty list
            // skips the import call below.
            m_Count = objContactList.Count;
            try
            {
                if (objContactList != null && objContactList.Count>0 )
                {
                   
                    // The whole list is imported in one call, with the same destination fields as
                    // the per-contact path.
                    obj_vCardReader.ImportTOPstSyn(objContactList, m_existingPstPath, m_newPstFolderPath, m_profileName);
                }
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  obj_vCardReader_RaiseContactListEvent()", ex);
                // Unlike the per-contact handler, a batch failure is rethrown after logging, so it
                // leaves this handler toward the read call that raised the event.
                throw;
            }
        }
        #endregion obj_vCardReader_RaiseContactListEvent(ArrayList objContactList)

        #region obj_vCardReader_UpdateProgressBarEvent(float p_percent, int p_savedCount, string[] p_ContactInfo)
        
        void obj_vCardReader_UpdateProgressBarEvent(float p_percent, int p_savedCount, string[] p_ContactInfo)
        {
            try
            {
                // Marshals the engine's callback onto the UI thread with Invoke, which blocks the
                // calling thread until UpdateProgressBarMethod returns. The arguments keep the
                // delegate's order: percent, saved count, then contact fields.
                if (this.InvokeRequired)
                {
                    this.Invoke(new vCardReaderEngine.UpdateProgressBar(UpdateProgressBarMethod), new object[] { p_percent, p_savedCount, p_ContactInfo });
                }
                
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  obj_vCardReader_UpdateProgressBarEvent()", ex);
            }
        }
        
        private void UpdateProgressBarMethod(float p_percent, int p_savedCount, string[] Contactinfo)
        {
            try
            {
                // Show file type on GUI
                if (!String.IsNullOrEmpty(m_existingPstPath))
                {
                    // The destination label is chosen by priority: an existing PST path wins, then
                    // a profile name, then a new PST folder. For example, with both a profile and
                    // a new folder set, the label shows the profile name with the profile note
                    // appended. With none set, both labels keep their current text.
                    obj_ImportUserControl.lblDestinationFolder.Text = m_existingPstPath;
                    obj_ImportUserControl.lblOption.Text = "Existing Microsoft Outlook (PST File)";
                }
                else if (!String.IsNullOrEmpty(m_profileName))
                {
                    obj_ImportUserControl.lblDestinationFolder.Text = m_profileName + "(Microsoft Outlook Profile)";
                    obj_ImportUserControl.lblOption.Text = "Microsoft Outlook Profile";
                }
                else if (!String.IsNullOrEmpty(m_newPstFolderPath))
                {
                    obj_ImportUserControl.lblDestinationFolder.Text = m_newPstFolderPath;
                    obj_ImportUserControl.lblOption.Text = "New Microsoft Outlook (PST File)";
                }
                // The source folder label is rewritten on every update. The count label shows the
                // engine's saved count, not m_Count.
                obj_ImportUserControl.lblvCardPath.Text = m_vCardFolderPath;
                obj_ImportUserControl.lblvCardCount.Text = p_savedCount.ToString();
                // The cast truncates, so 42.9 percent shows as 42. A value outside the bar's range
                // makes the ProgressBar throw; the outer catch logs it, and the grid is not
                // updated for that call.
                obj_ImportUserControl.progressBarImport.Value = (int)p_percent;
                // Field i of the contact goes to cell i of the grid's first row, so the engine's
                // field order must match the column order. A null field leaves the previous
                // contact's value in its cell. A failing cell, such as an index past the last
                // column, is logged without stopping the remaining fields.
                for (int i = 0; i < Contactinfo.Length; i++)
                {
                    try
                    {
                        if (Contactinfo[i] != null)
                        {
                            obj_ImportUserControl.dataGridViewContact.Rows[0].Cells[i].Value = Contactinfo[i];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logging of Exception
                        ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  UpdateProgressBarMethod() FOR LOOP", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  UpdateProgressBarMethod()", ex);
            }
        }
        #endregion obj_vCardReader_UpdateProgressBarEvent(float p_percent, int p_savedCount, string[] p_ContactInfo)

        #region backgroundWorker1_RunWorkerCompleted
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The bar is forced to 100. The success message is shown only when DoWork passed
                // on no error.
                obj_ImportUserControl.progressBarImport.Value = 100;                
                // OK is enabled only now, once the worker has finished, whether it succeeded or
                // not.
                obj_ImportUserControl.btnOK.Enabled = true;
                // e.Error is set when DoWork rethrew, and its message is appended to the failure
                // text. Both outcomes use the same information icon and single-button choice.
                if (e.Error != null)
                    Util.ShowAlert(Messages.AppTitle, Messages.AppTitle, "vCard files could not be imported to Microsoft Outlook PST file. " + e.Error.Message, Choice.YES, IconType.INFORMATION);
                else
                    Util.ShowAlert(Messages.AppTitle, Messages.AppTitle, "vCard files imported to Microsoft Outlook PST file successfully.", Choice.YES, IconType.INFORMATION);

                // Give option to access home button once backgroundwork completed successfully
                toolStripHome.Enabled = true;
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  backgroundWorker1_RunWorkerCompleted()", ex);
            }            
        }
        #endregion        
        #endregion Background Worker

        #region MainForm Closing

        #region MainForm_FormClosing
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Asking confirmation for closing of Window.
                if (DialogResult.No == Util.ShowAlert(Messages.companyName, Messages.AppTitle, Messages.CLOSE_CONFIRM, Choice.YESNO, IconType.INFORMATION))
                {
                    // Each close request, including those from the menus, toolbar and user
                    // controls, asks for confirmation, and answering No cancels it. If the alert
                    // itself throws, the exception is logged and the form goes on closing.
                    e.Cancel = true;
                }                
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   MainForm  MainForm_FormClosing()", ex);
            }
        }
        #endregion MainForm_FormClosing
        #endregion MainForm Closing
        #endregion Main Form Load
    }
}
