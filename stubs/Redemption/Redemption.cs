// Stand-in for the Redemption library, the COM library over Outlook's MAPI that no registry serves and that
// needs Outlook. Only the members the vCard Importer calls are here, doing the work in a plain form:
// a PST store is a text file, and saving an item appends its message class and each property that was set
// to that file, one "Name: value" line each, then a blank line. A mail profile is a store file <name>.pst
// in the folder that REDEMPTION_PROFILES names (by default Redemption/Profiles under local application data).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Redemption
{
    public enum rdoDefaultFolders { olFolderContacts = 10 }

    public enum rdoStoreType { olStoreUnicode = 2, olStoreANSI = 3 }

    public enum rdoMailingAddress { olNone = 0, olHome = 1, olBusiness = 2, olOther = 3 }

    public class RDOSession
    {
        // The store file the session is logged on to; null while logged off.
        private string m_storePath;

        private static string ProfilesFolder()
        {
            return Environment.GetEnvironmentVariable("REDEMPTION_PROFILES")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Redemption", "Profiles");
        }

        public List<string> Profiles
        {
            get
            {
                List<string> names = new List<string>();
                if (Directory.Exists(ProfilesFolder()))
                    foreach (string file in Directory.GetFiles(ProfilesFolder(), "*.pst"))
                        names.Add(Path.GetFileNameWithoutExtension(file));
                return names;
            }
        }

        public bool LoggedOn
        {
            get { return m_storePath != null; }
        }

        /// <summary>
        /// This stub ignores every argument but profileName, so no password is checked and no
        /// profile dialog is ever shown, whereas Redemption's Logon can show the profile picker
        /// when showDialog is true.
        /// </summary>
        public void Logon(object profileName, object password, object showDialog, object newSession, object parentWindowHandle, object noMAPIInitialize)
        {
            string path = Path.Combine(ProfilesFolder(), profileName + ".pst");
            if (!File.Exists(path))
                throw new ArgumentException("There is no mail profile named " + profileName);
            m_storePath = path;
        }

        /// <summary>
        /// Format, display name, password and encryption are ignored here, whereas Redemption
        /// applies them when it creates a new PST store.
        /// </summary>
        public RDOPstStore LogonPstStore(object path, object format, object displayName, object password, object encryption)
        {
            // Opens the store file, creating it when missing; a path that cannot be opened throws.
            using (new FileStream((string)path, FileMode.OpenOrCreate, FileAccess.ReadWrite)) { }
            m_storePath = (string)path;
            return new RDOPstStore(m_storePath);
        }

        /// <summary>
        /// The folderType argument is ignored: every call gives the same folder over the whole
        /// store file, unlike Redemption, which returns the default folder of the kind asked for
        /// (here the Contacts folder).
        /// </summary>
        public RDOFolder GetDefaultFolder(rdoDefaultFolders folderType)
        {
            if (m_storePath == null)
                throw new InvalidOperationException("The session is not logged on.");
            return new RDOFolder(m_storePath);
        }

        public void Logoff()
        {
            m_storePath = null;
        }
    }

    public class RDOSessionClass : RDOSession
    {
    }

    public class RDOPstStore
    {
        private readonly string m_path;

        internal RDOPstStore(string path)
        {
            m_path = path;
        }

        /// <summary>
        /// This stub only checks that the store file exists, whereas Redemption's ValidateIPMTree
        /// creates any missing default folders of the store.
        /// </summary>
        public void ValidateIPMTree()
        {
            if (!File.Exists(m_path))
                throw new FileNotFoundException("The store file is missing.", m_path);
        }

        public void Save()
        {
            // Items are written to the file as each one is saved, so nothing is pending here.
        }
    }

    public class RDOFolder
    {
        internal RDOFolder(string storePath)
        {
            Items = new RDOItems(storePath);
        }

        public RDOItems Items { get; private set; }
    }

    public class RDOItems
    {
        private readonly string m_storePath;

        internal RDOItems(string storePath)
        {
            m_storePath = storePath;
        }

        public RDOMail Add(object messageClass)
        {
            if ("IPM.Contact".Equals(messageClass))
                return new RDOContactItem(m_storePath);
            return new RDOMail(m_storePath, (string)messageClass);
        }
    }

    public class RDOMail
    {
        private readonly string m_storePath;
        private readonly string m_messageClass;
        private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

        internal RDOMail(string storePath, string messageClass)
        {
            m_storePath = storePath;
            m_messageClass = messageClass;
        }

        protected object Get([CallerMemberName] string name = null)
        {
            object value;
            m_values.TryGetValue(name, out value);
            return value;
        }

        protected void Set(object value, [CallerMemberName] string name = null)
        {
            m_values[name] = value;
        }

        public string Body { get { return (string)Get(); } set { Set(value); } }

        public void Save()
        {
            StringBuilder text = new StringBuilder("MessageClass: " + m_messageClass + "\n");
            foreach (KeyValuePair<string, object> pair in m_values)
                if (pair.Value != null)
                    text.Append(pair.Key + ": " + Convert.ToString(pair.Value, CultureInfo.InvariantCulture).Replace("\r", "\\r").Replace("\n", "\\n") + "\n");
            File.AppendAllText(m_storePath, text.Append("\n").ToString());
        }
    }

    public class RDOContactItem : RDOMail
    {
        internal RDOContactItem(string storePath) : base(storePath, "IPM.Contact")
        {
        }

        public DateTime Anniversary { get { return (DateTime)(Get() ?? DateTime.MinValue); } set { Set(value); } }
        public DateTime Birthday { get { return (DateTime)(Get() ?? DateTime.MinValue); } set { Set(value); } }
        public rdoMailingAddress SelectedMailingAddress { get { return (rdoMailingAddress)(Get() ?? rdoMailingAddress.olNone); } set { Set(value); } }
        public string AssistantName { get { return (string)Get(); } set { Set(value); } }
        public string AssistantTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string Business2TelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressCity { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressCountry { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressPostalCode { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressPostOfficeBox { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressState { get { return (string)Get(); } set { Set(value); } }
        public string BusinessAddressStreet { get { return (string)Get(); } set { Set(value); } }
        public string OfficeLocation { get { return (string)Get(); } set { Set(value); } }
        public string BusinessFaxNumber { get { return (string)Get(); } set { Set(value); } }
        public string BusinessTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string CallbackTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string CarTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string CompanyMainTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string CompanyName { get { return (string)Get(); } set { Set(value); } }
        public string Department { get { return (string)Get(); } set { Set(value); } }
        public string Email1Address { get { return (string)Get(); } set { Set(value); } }
        public string Email2Address { get { return (string)Get(); } set { Set(value); } }
        public string Email3Address { get { return (string)Get(); } set { Set(value); } }
        public string NickName { get { return (string)Get(); } set { Set(value); } }
        public string FirstName { get { return (string)Get(); } set { Set(value); } }
        public string Title { get { return (string)Get(); } set { Set(value); } }
        public string LastName { get { return (string)Get(); } set { Set(value); } }
        public string MiddleName { get { return (string)Get(); } set { Set(value); } }
        public string Suffix { get { return (string)Get(); } set { Set(value); } }
        public string FullName { get { return (string)Get(); } set { Set(value); } }
        public string Home2TelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressCity { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressCountry { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressPostalCode { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressPostOfficeBox { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressState { get { return (string)Get(); } set { Set(value); } }
        public string HomeAddressStreet { get { return (string)Get(); } set { Set(value); } }
        public string HomeFaxNumber { get { return (string)Get(); } set { Set(value); } }
        public string HomeTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string IMAddress { get { return (string)Get(); } set { Set(value); } }
        public string InternetFreeBusyAddress { get { return (string)Get(); } set { Set(value); } }
        public string ISDNNumber { get { return (string)Get(); } set { Set(value); } }
        public string Profession { get { return (string)Get(); } set { Set(value); } }
        public string JobTitle { get { return (string)Get(); } set { Set(value); } }
        public string ManagerName { get { return (string)Get(); } set { Set(value); } }
        public string MobileTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressPostOfficeBox { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressStreet { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressCity { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressState { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressPostalCode { get { return (string)Get(); } set { Set(value); } }
        public string OtherAddressCountry { get { return (string)Get(); } set { Set(value); } }
        public string OtherFaxNumber { get { return (string)Get(); } set { Set(value); } }
        public string OtherTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string PagerNumber { get { return (string)Get(); } set { Set(value); } }
        public string PrimaryTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string RadioTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string Spouse { get { return (string)Get(); } set { Set(value); } }
        public string MailingAddress { get { return (string)Get(); } set { Set(value); } }
        public string TelexNumber { get { return (string)Get(); } set { Set(value); } }
        public string TTYTDDTelephoneNumber { get { return (string)Get(); } set { Set(value); } }
        public string WebPage { get { return (string)Get(); } set { Set(value); } }
    }
}
