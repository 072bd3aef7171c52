using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Redemption;

namespace PrinoVex.Gadgets
{
    public enum Choice { OK, YES, YESNO }

    public enum IconType { INFORMATION }

    /// <summary>
    /// The maker's utility calls: licence check, alerts, About box, single instance and prerequisites.
    /// </summary>
    public static class Util
    {
        // Held open and locked for the life of the process, so a second copy cannot open it.
        private static FileStream m_instanceLock;

        /// <summary>
        /// The product's licence check. This build holds no licence, so it is the demo edition.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }

        public static DialogResult ShowAlert(string caption, string message, Choice choice)
        {
            return MessageBox.Show(message, caption, Buttons(choice));
        }

        public static DialogResult ShowAlert(string caption, string title, string message, Choice choice, IconType icon)
        {
            return MessageBox.Show(title + Environment.NewLine + Environment.NewLine + message, caption, Buttons(choice), MessageBoxIcon.Information);
        }

        private static MessageBoxButtons Buttons(Choice choice)
        {
            return choice == Choice.YESNO ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
        }

        public static void ShowAboutUs(string title, string version, string url)
        {
            MessageBox.Show(title + Environment.NewLine + "Version " + version + Environment.NewLine + url, "About us");
        }

        /// <summary>
        /// True when another copy of this program holds the instance lock in the temp folder.
        /// </summary>
        public static bool checkPrevInstance()
        {
            try
            {
                m_instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                m_instanceLock.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Checks each prerequisite asked for. With CheckOnce the results are shown only when one is
        /// missing; otherwise they are always shown.
        /// </summary>
        public static void CheckPrerequisite(Requisite requisite, bool CheckOnce)
        {
            StringBuilder report = new StringBuilder();
            bool allMet = true;
            if (requisite.AccessToFileSystem)
                allMet &= Report(report, "Access to the file system", CanWriteTempFile);
            if (requisite.Outlook)
                allMet &= Report(report, "Microsoft Outlook", () => Registry.ClassesRoot.OpenSubKey("Outlook.Application") != null);
            if (requisite.OutlookConfigured)
                allMet &= Report(report, "Microsoft Outlook profile", () => new RDOSessionClass().Profiles.Count > 0);
            if (requisite.Redemption)
                allMet &= Report(report, "Redemption library", () => new RDOSessionClass() != null);
            if (!allMet || !CheckOnce)
                ShowAlert("Prerequisites", report.ToString(), Choice.OK);
        }

        private static bool Report(StringBuilder report, string name, Func<bool> check)
        {
            bool met;
            try
            {
                met = check();
            }
            catch (Exception)
            {
                met = false;
            }
            report.AppendLine(name + ": " + (met ? "found" : "missing"));
            return met;
        }

        private static bool CanWriteTempFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "check");
            File.Delete(path);
            return true;
        }
    }
}
