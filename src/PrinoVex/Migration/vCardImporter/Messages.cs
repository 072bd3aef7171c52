/*
 * Holds the product's fixed display strings: name, company, version, window title, version
 * suffixes and the close-confirmation question. MainForm reads several of them for its title bar,
 * About box, alerts and closing prompt.
 */
using System.Windows.Forms;

namespace PrinoVex.Migration.vCardImporter
{
    static class Messages
    {
        #region Product Version Information
        internal static string productName = "PrinoVex vCard Importer";
        internal static string companyName = "PrinoVex Software";
        internal static string AppVersion = "v1.0.0.0";
        internal static string AppTitle = "PrinoVex vCard Importer v1.0";
        internal static string FullVersion = "Full Version";
        internal static string DemoVersion = "Demo Version";
        internal static string CLOSE_CONFIRM = "Are you sure you want to close PrinoVex vCard Importer?";
        #endregion Product Version Information
    }
}
