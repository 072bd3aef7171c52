/*
 * Reads vCard (.vcf) files from a directory tree, turns each card into a Contact, and writes
 * contacts as contact items through a Redemption session. ReadFileText splits a file into blocks
 * that end at END:VCARD and hands each block to ParseVCardBlock. ParseVCardBlock finds each
 * property line with one regular expression, re-parses it with a property-specific one, and fills
 * the Contact. Each finished contact is either raised through RaisecontactEvent or stored in
 * contactList, which ReadvCardFileSyn later raises as a whole through RaiseContactListEvent. On
 * the writing side, PstCreator (via logonpst) must succeed first because it sets TargetFolder;
 * ContactSaveToPst then adds items there and reports progress using the shared count and fileCount
 * fields.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using PrinoVex;
using PrinoVex.Gadgets;
using System.Text;
using Redemption;
using Logging;

namespace PrinoVex.Migration.vCardReader
{
    /// <summary>
    /// Holds one Redemption session for its whole lifetime, so logon state, the chosen PST path,
    /// the running save count and the collected contact list all carry over from one call to the
    /// next.
    /// </summary>
    public class vCardReaderEngine
    {
        /// <summary>
        /// Created unlogged in the constructor. logonpst logs it on and ImportTOPstSyn logs it off;
        /// while it stays logged on, logonpst ignores any new profile or path it is given.
        /// </summary>
        private RDOSession m_oSession;
        /// <summary>
        /// Set only when logonpst opens a PST file rather than a profile. ImportTOPstSyn saves it
        /// and then sets it back to null.
        /// </summary>
        private RDOPstStore m_oPstStore;
        /// <summary>
        /// Contacts folder of the logged-on store. ContactSaveToPst adds every new item here, so a
        /// logon has to have set it first.
        /// </summary>
        private RDOFolder TargetFolder;
        /// <summary>
        /// Number of .vcf files found by the last directory read. ContactSaveToPst uses it as the
        /// progress denominator.
        /// </summary>
        private int fileCount = 0;
        /// <summary>
        /// Running number of contacts that reached the save step in ContactSaveToPst. In this class
        /// it is only ever incremented, so it keeps growing across imports.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Path of the numbered PST file chosen by PstCreator. It is kept and reused once a logon
        /// to it has succeeded.
        /// </summary>
        private string pstFilePath;
        /// <summary>
        /// Next suffix PstCreator tries when naming a new PST file. It starts at 1.
        /// </summary>
        private int pstFileCounter;
        /// <summary>
        /// Count of successful logons to the generated PST path. While it is 0, PstCreator chooses
        /// a new file name.
        /// </summary>
        private int pstFilecrated = 0;
        /// <summary>
        /// Collects parsed contacts only while no RaisecontactEvent handler is attached. No code in
        /// this class clears it, so contacts from repeated reads add up.
        /// </summary>
        private ArrayList contactList;

        /// <summary>
        /// Callback that receives each contact as soon as its card has been parsed.
        /// </summary>
        public delegate void RaiseContact(Contact objContact);
        /// <summary>
        /// Callback that receives the accumulated contactList after ReadvCardFileSyn has read its
        /// files.
        /// </summary>
        public delegate void RaiseContactList(ArrayList objContactList);
        /// <summary>
        /// Progress callback: percentage, running save count, and a four-item array of first name,
        /// last name, first email address and job title.
        /// </summary>
        public delegate void UpdateProgressBar(float p_percent, int p_savedCount, string[] ContactInfo);
        public delegate void UpdateUI(Contact objContact, float p_percent, int p_savedCount);

        public event RaiseContact RaisecontactEvent;
        public event RaiseContactList RaiseContactListEvent;
        public event UpdateProgressBar UpdateProgressBarEvent;
        public event UpdateUI UpdateUIEvent;

        /// <summary>
        /// Only creates the session object; no logon happens until PstCreator or logonpst is
        /// called.
        /// </summary>
        public vCardReaderEngine()
        {
            m_oSession = new RDOSessionClass();
            pstFileCounter = 1;
            contactList = new ArrayList();
        }

        /// <summary>
        /// Reads every .vcf file under the directory, subfolders included, and parses each card in
        /// it. There is no limit on the number of files, and no list event is raised here. Contacts
        /// reach callers through RaisecontactEvent, or else pile up in contactList. A missing
        /// directory makes Directory.GetFiles throw out of this method, because that call is
        /// outside the try.
        /// </summary>
        public void ReadvCardAsyn(string p_sourceDirPath)
        {
            string[] filepath = Directory.GetFiles(p_sourceDirPath, "*.vcf", SearchOption.AllDirectories);
            if (filepath != null && filepath.Length > 0)
            {
                // fileCount is used later as the progress denominator. A file holding several
                // cards can push the percentage past 100.
                fileCount = filepath.Length;
                // A failure in one file is logged and the loop goes on to the next file.
                foreach (string file in filepath)
                {
                    try
                    {
                        ReadFileText(file);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogException("PrinoVex vCard Reader  vCardReaderEngine  ReadvCardSyn()  foreach loop", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Like ReadvCardAsyn, except that a null or empty path does nothing at all (no event is
        /// raised), reading stops after the sixth file, and RaiseContactListEvent is raised at the
        /// end.
        /// </summary>
        public void ReadvCardFileSyn(string p_sourceDirPath)
        {
            if (!string.IsNullOrEmpty(p_sourceDirPath))
            {
                string[] filepath = Directory.GetFiles(p_sourceDirPath, "*.vcf", SearchOption.AllDirectories);
                if (filepath != null && filepath.Length > 0)
                {
                    fileCount = filepath.Length;
                    // i counts the files attempted, including any whose read threw an exception,
                    // because it is incremented before the try.
                    int i = 0;
                    foreach (string file in filepath)
                    {
                        i++;
                        try
                        {
                            ReadFileText(file);
                            // The loop stops right after the sixth ReadFileText call returns.
                            // ReadFileText logs its own errors, so that call normally returns.
                            // Each of those six files may still hold several cards.
                            if (i == 6)
                                break;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.LogException("PrinoVex vCard Reader   vCardReaderEngine  ReadvCardFileSyn()  foreach loop", ex);
                        }
                    }
                }
                // Raised once, after the loop, with the shared list. That list also holds contacts
                // from earlier reads, and it stays empty if a RaisecontactEvent handler was
                // attached while parsing.
                if (RaiseContactListEvent != null)
                {
                    RaiseContactListEvent(contactList);
                }
            }
        }

        /// <summary>
        /// Splits one file into cards by reading it line by line. Non-empty lines are appended with
        /// "\n" until a line equals END:VCARD; that whole block, including any lines before BEGIN,
        /// is then parsed. Lines after the last END:VCARD are dropped. ReadLine strips CR/LF, so
        /// every block uses bare "\n" line ends whatever the file used.
        /// </summary>
        public void ReadFileText(string vCardFilePath)
        {
            try
            {
                // Files are read as Windows-1252 unless a byte order mark says otherwise. The
                // reader is disposed once the file has been read.
                System.IO.StreamReader objStreamReader = new StreamReader(vCardFilePath, System.Text.Encoding.GetEncoding(1252), true);
                // Buffer for the card being collected. It is replaced after every END:VCARD so
                // that cards never share lines.
                StringBuilder objStringBuilder = new StringBuilder();
                // An exception on one line is logged inside the loop and reading carries on with
                // the next line.
                while (!objStreamReader.EndOfStream)
                {
                    try
                    {
                        string sLine = objStreamReader.ReadLine();
                        // Blank lines are skipped completely, so they never appear inside a block.
                        if (!string.IsNullOrEmpty(sLine))
                        {
                            // The comparison ignores case but needs the exact text, so a line such
                            // as "END:VCARD " with a trailing space does not close the card.
                            if (sLine.ToUpper() != "END:VCARD")
                                objStringBuilder.Append(sLine + "\n");

                            if (sLine.ToUpper() == "END:VCARD")
                            {
                                objStringBuilder.Append(sLine + "\n");
                                // Parsing happens synchronously here, so the per-contact event
                                // fires before the next line of the file is read.
                                ParseVCardBlock(objStringBuilder.ToString());
                                objStringBuilder = new StringBuilder();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged per line; the partly built block is kept and the loop goes on.
                        LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReader  ReadFileText(): while loop", ex);
                    }
                }
                // Reached only when the whole file was read without an exception escaping the
                // loop.
                objStreamReader.Dispose();
            }
            catch (Exception ex)
            {
                // Failures opening the file, such as a missing path or an unknown encoding, end up
                // here, and the file yields no contacts.
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReader  ReadFileText():", ex);
            }
        }

        //Quoted encoding to 8-bit encoding convert routine.
        private bool QuotedPrintableDecode(string text, out byte[] byteStream)
        {
            // Empty or null text gives an empty array and false. The NOTE parser treats false as a
            // value to skip.
            if (String.IsNullOrEmpty(text))
            {
                byteStream = new byte[0];
                return false;
            }

            // Each input character produces at most one byte, so the doubled buffer is always
            // large enough; it is cut to size at the end.
            char[] data = text.ToCharArray();
            byteStream = new byte[data.Length * 2];
            int i = 0;
            // si is the write position in byteStream. It moves forward once per literal character
            // and once per completed "=XX" pair.
            int si = 0;
            for (; i < data.Length; i++)
            {
                char c = data[i];
                // An "=" is decoded only when at least two characters follow it. A trailing "=" or
                // "=X" at the very end is copied as literal bytes.
                if ('=' == c && (i + 2) < data.Length)
                {
                    // Reads the two characters after "=", first the high nibble and then the low
                    // nibble, moving i past both so the outer loop resumes after them.
                    for (int k = 0; k < 2; k++)
                    {
                        int v = data[++i];
                        // Hex digits in either case are mapped to 0–15, for example 'C' (67)
                        // becomes 12 and '3' (51) becomes 3.
                        if (97 <= v && v <= (97 + 5)) // a-f
                            v -= (97 - 10);
                        else if (65 <= v && v <= (65 + 5)) // A-F
                            v -= (65 - 10);
                        else if (48 <= v && v <= 57) // 0-9
                            v -= 48;
                        if (k == 0)
                        {
                            // The first digit is shifted into the high nibble and parked in the
                            // current byte. For 'C' this gives 12 << 4 = 0xC0.
                            v <<= 4;
                            byteStream[si] = (byte)(v & 0xF0);
                        }
                        else
                        {
                            // The second digit is added to the parked high nibble: 0xC0 + 3 =
                            // 0xC3, so "=C3" yields the byte 0xC3. Only then does si advance.
                            int left = (byteStream[si]) & 0xFF;
                            int result = (v & 0xF) + left;
                            byteStream[si++] = (byte)result;
                        }
                    }
                }
                else
                {
                    // Any character that is not part of an escape is written as a single byte.
                    byteStream[si++] = (byte)c;
                }
            }
            // Trims the buffer to the bytes actually written; for "caf=C3=A9" that is 5 bytes.
            Array.Resize(ref byteStream, si);
            return true;
        }

        /// <summary>
        /// Hides escaped semicolons before the field regexes split on ';'. Each field then turns
        /// the marker back into ';'. The order matters: "\;" is replaced before "\\" collapses to
        /// "\". Example: "N:Smith\;Jones;Ann" becomes "N:Smithsys_toolJones;Ann", and the surname
        /// comes out as "Smith;Jones".
        /// </summary>
        private string VCardParsingRequiredSpecialCharacterHandling(string vCardDataContent)
        {
            vCardDataContent = vCardDataContent.Replace("\\;", "sys_tool").Replace("\\\\", "\\");
            return vCardDataContent;
        }

        /// <summary>
        /// Builds one Contact from one card block and passes it on through the event or the list.
        /// Each property is handled inside its own try. A failing property is logged and skipped,
        /// and the contact is still delivered with whatever fields were filled.
        /// </summary>
        internal void ParseVCardBlock(string vCardContant)
        {
            Contact objContact = new Contact();
            // IgnorePatternWhitespace makes the spaces and line breaks inside the patterns below
            // layout only. IgnoreCase lets lower-case property names match the regexes, but the
            // switch labels compare exact upper-case text, so a lower-case property is found and
            // then ignored.
            RegexOptions RegExOptions = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace;
            // Finds each property. strElement is a run of word characters, so "X-MS-MANAGER" gives
            // the element "X", and every X- property arrives in the "X" case. The value part takes
            // any lines that end with a soft-break "=" together with the final line, so a wrapped
            // quoted-printable value comes back as one match, trailing newline included.
            Regex regExFindallEle = new Regex(@"((?<strElement>[\w]*) 
		                            (;*(ENCODING=)?(?<strAttr>(QUOTED-PRINTABLE)))*  ([^:]*)*  
		                            (:(?<strValue> (([^\n\r]*=[\n\r]+)*
			                        [^\n\r]*[^=][\n\r]*) )))", RegExOptions);

            try
            {
                // matchCon keeps the regex it was built from. Reassigning regExFindallEle inside
                // the cases changes only which pattern that case uses, not this enumeration.
                MatchCollection matchCon = regExFindallEle.Matches(vCardContant);
                foreach (Match matchItem in matchCon)
                {
                    try
                    {
                        Match element;
                        // Starts as the full matched property text, name and parameters included.
                        // Each case re-matches it with a narrower pattern.
                        string strElementValue = matchItem.Value;
                        // Properties not listed below, such as BEGIN or VERSION, fall through the
                        // switch and are ignored.
                        switch (matchItem.Groups["strElement"].Value)
                        {
                            case "FN":
                                // Only the optional ";CHARSET=UTF-8" parameter is allowed; with
                                // any other parameter the match fails and FullName stays unset.
                                // The value runs to the end of the line and is not
                                // quoted-printable decoded (only NOTE is).
                                regExFindallEle = new Regex(@"(?<strElement>(FN))(;CHARSET=UTF-8)? (:(?<strFN>[^\n\r]*))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                    objContact.FullName = element.Groups["strFN"].Value.Replace(@"sys_tool", @";");
                                break;
                            case "N":
                                // Splits the value into up to five ';' parts: surname, given,
                                // middle, prefix and suffix. Missing trailing parts give empty
                                // strings. Example: "N:Doe;Ann;Q;Dr.;Jr." sets LastName Doe,
                                // FirstName Ann, MiddleName Q, Title Dr. and Suffix Jr.
                                regExFindallEle = new Regex(@"(?<strElement>(N))(;CHARSET=UTF-8)?(;LANGUAGE=en-us)?(:(?<strSurname>
		                                    		([^;\n\r]*))) (;(?<strGivenName>([^;\n\r]*)))?(;(?<strMidName>([^;\n\r]*)))? (;(?<strPrefix>([^;\n\r]*)))? 
			                                    (;(?<strSuffix>[^;\n\r]*))?", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                {
                                    objContact.LastName = element.Groups["strSurname"].Value.Replace(@"sys_tool", @";");
                                    objContact.FirstName = element.Groups["strGivenName"].Value.Replace(@"sys_tool", @";");
                                    objContact.MiddleName = element.Groups["strMidName"].Value.Replace(@"sys_tool", @";");
                                    objContact.Title = element.Groups["strPrefix"].Value;
                                    objContact.Suffix = element.Groups["strSuffix"].Value;
                                }
                                break;
                            case "TITLE":
                                // Job title, read the same way as FN, with only an optional UTF-8
                                // charset parameter.
                                regExFindallEle = new Regex(@"(?<strElement>(TITLE))(;CHARSET=UTF-8)? (:(?<strTITLE>[^\n\r]*))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                    objContact.JobTitle = element.Groups["strTITLE"].Value.Replace(@"sys_tool", @";");
                                break;
                            case "ORG":
                                // The first part is the company, and everything after the first
                                // ';' is the department. "ORG:Acme;Sales;East" gives CompanyName
                                // "Acme" and Department "Sales;East".
                                regExFindallEle = new Regex(@"(?<strElement>(ORG)) (;CHARSET=utf-8)?(:(?<strORG>[^;\n\r]*))(;(?<strDept>[^\n\r]*))?", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                {
                                    objContact.CompanyName = element.Groups["strORG"].Value.Replace(@"sys_tool", @";");
                                    objContact.Department = element.Groups["strDept"].Value.Replace(@"sys_tool", @";");
                                }
                                break;
                            case "BDAY":
                                // No escape handling is applied here. Only the three listed date
                                // layouts parse. A value with a time part or another layout makes
                                // ParseExact throw, which the per-property catch logs, leaving
                                // Birthday unchanged. The null provider means the current culture
                                // is used.
                                regExFindallEle = new Regex(@"(?<strElement>(BDAY))(:(?<strBDAY>[^\n\r]*))", RegExOptions);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                {
                                    string[] dateFormats = { "yyyyMMdd", "yyMMdd", "yyyy-MM-dd" };
                                    objContact.Birthday = DateTime.ParseExact(element.Groups["strBDAY"].Value, dateFormats, null, DateTimeStyles.AllowWhiteSpaces);
                                }
                                break;
                            case "EMAIL":
                                // HOME, WORK, TLX and INTERNET are captured as strAttr and PREF as
                                // strPref; any other parameter, such as "TYPE=INTERNET", is
                                // swallowed by "(;[^:]*)*". When several types appear,
                                // strAttr.Value is the last one captured.
                                regExFindallEle = new Regex(@"((?<strElement>(EMAIL))((;(?<strAttr>(HOME|WORK|TLX|INTERNET)))|(;(?<strPref>(PREF))))* (;[^:]*)*
  			                                    (:(?<strValue>[^\n\r]*)))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                MatchCollection cons = regExFindallEle.Matches(strElementValue);
                                if (cons.Count > 0)
                                {
                                    // Routing: TLX goes to TelexNumber; HOME or INTERNET together
                                    // with PREF replaces Email1Address; anything else fills
                                    // Email2Address, then Email3Address, and is dropped once both
                                    // are set. Example: "EMAIL;TYPE=INTERNET:x" has an empty
                                    // attribute and lands in Email2Address if that is still empty.
                                    for (int i = 0; i < cons.Count; i++)
                                    {
                                        element = cons[i];
                                        string strValue = element.Groups["strValue"].Value.Replace(@"sys_tool", @";");
                                        string attrStr = element.Groups["strAttr"].Value;
                                        if (attrStr == "TLX")
                                            objContact.TelexNumber = strValue;
                                        else if ((attrStr == "HOME" && element.Groups["strPref"].Value == "PREF") || (element.Groups["strPref"].Value == "PREF" && attrStr == "INTERNET"))
                                            objContact.Email1Address = strValue;
                                        else if (string.IsNullOrEmpty(objContact.Email2Address))
                                            objContact.Email2Address = strValue;
                                        else if (string.IsNullOrEmpty(objContact.Email3Address))
                                            objContact.Email3Address = strValue;
                                    }
                                }
                                break;
                            case "TEL":
                                // PREF appears among the strType alternatives, which are tried
                                // first, so ";PREF" is captured as a type. Parameters in
                                // "TYPE=..." form match no alternative, so such a line usually
                                // yields no match and no number.
                                regExFindallEle = new Regex(@"((?<strElement>(TEL))((;(?<strType>(VOICE|CELL|PAGER|MSG|FAX|ISDN|PREF|CAR)))| 
							                                            (;(?<strAttr>(HOME|WORK)))| (;(?<strPref>(PREF)))?)*(:(?<strValue>[^\n\r]*)))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                cons = regExFindallEle.Matches(strElementValue);
                                if (cons.Count > 0)
                                {
                                    // Values are first routed by the last captured type plus HOME
                                    // or WORK, and then again for each captured type in the loop
                                    // below. One line can therefore set more than one field.
                                    // Example: "TEL;VOICE;PREF:1" sets PrimaryTelephoneNumber
                                    // here, and OtherTelephoneNumber in the VOICE case.
                                    for (int j = 0; j < cons.Count; j++)
                                    {
                                        element = cons[j];
                                        string strValue = element.Groups["strValue"].Value.Replace(@"sys_tool", @";");
                                        string strPref = element.Groups["strPref"].Value;
                                        string strType = element.Groups["strType"].Value;
                                        string attrStr = element.Groups["strAttr"].Value;
                                        // A cell number marked HOME or WORK goes to the single
                                        // MobileTelephoneNumber field either way.
                                        if (attrStr == "HOME" && strType == "CELL")
                                        {
                                            objContact.MobileTelephoneNumber = strValue;
                                        }
                                        else if (attrStr == "WORK" && strType == "CELL")
                                        {
                                            objContact.MobileTelephoneNumber = strValue;
                                        }
                                        else if (element.Groups["strType"].Value == "PREF")
                                            objContact.PrimaryTelephoneNumber = strValue;
                                        else if ((attrStr == "HOME") && strType.Equals(""))
                                        {
                                            if (string.IsNullOrEmpty(objContact.HomeTelephoneNumber))
                                                objContact.HomeTelephoneNumber = strValue;
                                            else
                                                objContact.Home2TelephoneNumber = strValue;
                                        }
                                        else if ((attrStr == "WORK") && strType.Equals(""))
                                        {
                                            if (string.IsNullOrEmpty(objContact.BusinessTelephoneNumber))
                                                objContact.BusinessTelephoneNumber = strValue;
                                            else
                                                objContact.Business2TelephoneNumber = strValue;
                                        }
                                        // Goes through every type captured on the line, not just
                                        // the last. "TEL;WORK;VOICE:1" sets nothing in the chain
                                        // above, because the type is not empty, and reaches
                                        // BusinessTelephoneNumber through VOICE here.
                                        CaptureCollection captures = element.Groups["strType"].Captures;
                                        foreach (Capture telItem in captures)
                                        {
                                            switch (telItem.Value)
                                            {
                                                case "VOICE":
                                                    if (attrStr == "CAR")
                                                        objContact.CarTelephoneNumber = strValue;
                                                    // A voice number goes to the home or work slots the
                                                    // same way as an untyped one.
                                                    if (attrStr == "HOME")
                                                    {
                                                        if (string.IsNullOrEmpty(objContact.HomeTelephoneNumber))
                                                            objContact.HomeTelephoneNumber = strValue;
                                                        else
                                                            objContact.Home2TelephoneNumber = strValue;
                                                    }
                                                    else if (attrStr == "WORK")
                                                    {
                                                        if (string.IsNullOrEmpty(objContact.BusinessTelephoneNumber))
                                                            objContact.BusinessTelephoneNumber = strValue;
                                                        else
                                                            objContact.Business2TelephoneNumber = strValue;
                                                    }
                                                    else if (!(strElementValue.Contains("CELL") || strElementValue.Contains("CAR") || strElementValue.Contains("PAGER")))
                                                        objContact.OtherTelephoneNumber = strValue;
                                                    break;
                                                case "CAR":
                                                    objContact.CarTelephoneNumber = strValue;
                                                    break;
                                                case "CELL":
                                                    objContact.MobileTelephoneNumber = strValue;
                                                    break;
                                                case "PAGER":
                                                    objContact.PagerNumber = strValue;
                                                    break;
                                                // The fax slot follows the HOME or WORK attribute;
                                                // with neither, the number is stored as
                                                // OtherFaxNumber.
                                                case "FAX":
                                                    if (attrStr == "HOME")
                                                        objContact.HomeFaxNumber = strValue;
                                                    else if (attrStr == "WORK")
                                                        objContact.BusinessFaxNumber = strValue;
                                                    else
                                                        objContact.OtherFaxNumber = strValue;
                                                    break;
                                                case "ISDN":
                                                    objContact.ISDNNumber = strValue;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;
                            case "REV":
                                // Revision stamp; escape handling is not applied.
                                regExFindallEle = new Regex(@"(?<strElement>(REV))(;CHARSET=utf-8)?  (:(?<strREV>[^\n\r]*))", RegExOptions);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                {
                                    // Accepts compact digits with or without the T separator and Z
                                    // suffix. Forms with dashes or colons throw, and the catch
                                    // leaves REV unset.
                                    string[] format = { "yyyyMMddHHmmss", "yyyyMMddTHHmmssZ" };
                                    objContact.REV = DateTime.ParseExact(element.Groups["strREV"].Value, format, null, DateTimeStyles.AllowWhiteSpaces); //20090630T150556Z
                                }
                                break;
                            case "ADR":
                                // Needs all seven ';'-separated parts: PO box, extended part,
                                // street, city, region, postcode and country. Example:
                                // "ADR;HOME:a;b;c;d;e;f;g" sets the home PO box to a through the
                                // home country to g.
                                regExFindallEle = new Regex(@"(?<strElement>(ADR))
                                                (;(?<strAttr>(HOME|WORK|WORK:|POSTAL|POSTAL;PREF|WORK;PREF|HOME;PREF)))?(;CHARSET=utf-8)?(:(?<strPo>([^;]*)))
                                                (;(?<strBlock>([^;]*)))  (;(?<strStreet>([^;]*)))  
                                                (;(?<strCity>([^;]*))) (;(?<strRegion>([^;]*))) 
                                                (;(?<strPostcode>([^;]*)))(;(?<strNation>[^\n\r]*))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                cons = regExFindallEle.Matches(strElementValue);
                                if (cons.Count > 0)
                                {
                                    for (int i = 0; i < cons.Count; i++)
                                    {
                                        element = cons[i];
                                        string attrStr = element.Groups["strAttr"].Value;
                                        string strPo = element.Groups["strPo"].Value.Replace(@"sys_tool", @";");
                                        string strBlock = element.Groups["strBlock"].Value.Replace(@"sys_tool", @";");
                                        string strStreet = element.Groups["strStreet"].Value.Replace(@"sys_tool", @";");
                                        string strCity = element.Groups["strCity"].Value.Replace(@"sys_tool", @";");
                                        string strRegion = element.Groups["strRegion"].Value.Replace(@"sys_tool", @";");
                                        string strPostcode = element.Groups["strPostcode"].Value.Replace(@"sys_tool", @";");
                                        string strNation = element.Groups["strNation"].Value.Replace(@"sys_tool", @";");
                                        // The parameter chooses the slot. HOME forms go to home
                                        // and WORK forms to business, where the extended part
                                        // becomes OfficeLocation. Anything else, such as POSTAL or
                                        // no parameter, fills the other address.
                                        if (attrStr == "HOME" || attrStr == "HOME;PREF")
                                        {
                                            objContact.HomeAddressPostOfficeBox = strPo;
                                            objContact.HomeAddressAppartmentOrSuiteNumber = strBlock;
                                            objContact.HomeAddressStreet = strStreet;
                                            objContact.HomeAddressCity = strCity;
                                            objContact.HomeAddressState = strRegion;
                                            objContact.HomeAddressPostalCode = strPostcode;
                                            objContact.HomeAddressCountry = strNation;
                                        }
                                        else if (attrStr == "WORK" || attrStr == "WORK;PREF")
                                        {
                                            objContact.BusinessAddressPostOfficeBox = strPo;
                                            objContact.OfficeLocation = strBlock;
                                            objContact.BusinessAddressStreet = strStreet;
                                            objContact.BusinessAddressCity = strCity;
                                            objContact.BusinessAddressState = strRegion;
                                            objContact.BusinessAddressPostalCode = strPostcode;
                                            objContact.BusinessAddressCountry = strNation;
                                        }
                                        else
                                        {
                                            objContact.OtherAddressPostOfficeBox = strPo;
                                            objContact.OtherAddressAppartmentOrSuiteNumber = strBlock;
                                            objContact.OtherAddressStreet = strStreet;
                                            objContact.OtherAddressCity = strCity;
                                            objContact.OtherAddressState = strRegion;
                                            objContact.OtherAddressPostalCode = strPostcode;
                                            objContact.OtherAddressCountry = strNation;
                                        }
                                    }
                                }
                                else
                                {
                                    // Used when the full seven-part pattern found nothing. It
                                    // needs only two parts, and only the second is kept, as
                                    // OfficeLocation, whatever the parameter says.
                                    regExFindallEle = new Regex(@"(?<strElement>(ADR))
                                                (;(?<strAttr>(HOME|WORK|WORK:|POSTAL|POSTAL;PREF|WORK;PREF|HOME;PREF)))?(;CHARSET=utf-8)?(:(?<strPo>([^;]*)))
                                                (;(?<strBlock>([^;]*)))", RegExOptions);
                                    strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                    cons = regExFindallEle.Matches(strElementValue);
                                    if (cons.Count > 0)
                                    {
                                        for (int i = 0; i < cons.Count; i++)
                                        {
                                            element = cons[i];
                                            string strBlock = element.Groups["strBlock"].Value.Replace(@"sys_tool", @";");
                                            objContact.OfficeLocation = strBlock;
                                        }
                                    }
                                }
                                break;
                            case "NOTE":
                                // strCharset captures a CHARSET parameter and strAttr captures
                                // QUOTED-PRINTABLE, with or without "ENCODING=". The value uses
                                // the same soft-break-aware pattern as the outer regex. No escape
                                // handling is applied to notes.
                                regExFindallEle = new Regex(@"((?<strElement>(NOTE))
                                                (((;CHARSET=(?<strCharset>[^;]*))|(;CHARSET=utf-8))?;*(ENCODING=)?(?<strAttr>(QUOTED-PRINTABLE)))* 
                                                ([^:]*)*  (:(?<strValue> (([^\n\r]*=[\n\r]+)*[^\n\r]*[^=][\n\r]*)
                                                )))", RegExOptions);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                {
                                    // A note that is not quoted-printable is kept as read. In
                                    // one that is, the soft breaks are folded before decoding.
                                    // "=0D=0A=" becomes a space and "=\n" is dropped, so a word or
                                    // an escape split across a wrapped line joins up again. The
                                    // decoded bytes are then read in the note's charset, or as
                                    // UTF-8 when it names none.
                                    string strValue = element.Groups["strValue"].Value;
                                    // A plain note is stored exactly as matched, including any
                                    // trailing newline that the value pattern picked up.
                                    if (element.Groups["strAttr"].Value == "")
                                    {
                                        objContact.NoteBody = strValue;
                                        break;
                                    }
                                    // Example: "caf=C3=\n=A9" becomes "caf=C3=A9" and then decodes
                                    // to the bytes for "café" under UTF-8.
                                    strValue = strValue.Replace("=0D=0A=", " ").Replace("=\n", "");
                                    byte[] decodedStream;
                                    // An empty value makes the decoder return false. The loop then
                                    // moves on to the next property and NoteBody stays as it was.
                                    if (!QuotedPrintableDecode(strValue, out decodedStream))
                                        continue;
                                    string strCharset = element.Groups["strCharset"].Value;
                                    // An unknown charset name makes Encoding.GetEncoding throw.
                                    // The per-property catch logs it and the note is left unset.
                                    objContact.NoteBody = (strCharset == "" ? Encoding.UTF8 : Encoding.GetEncoding(strCharset)).GetString(decodedStream);
                                }
                                break;
                            case "URL":
                                // An optional HOME or WORK parameter is allowed but has no effect.
                                // Each URL property overwrites WebPageURL, so the last one in the
                                // card wins.
                                regExFindallEle = new Regex(@"((?<strElement>(URL))(;*(?<strAttr>(HOME|WORK)))?   (:(?<strValue>[^\n\r]*)))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                cons = regExFindallEle.Matches(strElementValue);
                                if (cons.Count > 0)
                                {
                                    for (int i = 0; i < cons.Count; i++)
                                    {
                                        element = cons[i];
                                        objContact.WebPageURL = element.Groups["strValue"].Value.Replace(@"sys_tool", @";");
                                    }
                                }
                                break;
                            case "ROLE":
                                // Stored as JobRole, which ContactSaveToPst writes to the item's
                                // Profession field.
                                regExFindallEle = new Regex(@"(?<strElement>(ROLE))(;CHARSET=utf-8)?  (:(?<strROLE>[^\n\r]*))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                    objContact.JobRole = element.Groups["strROLE"].Value.Replace(@"sys_tool", @";");
                                break;
                            case "FBURL":
                                // Free/busy address, parsed like ROLE with an optional UTF-8
                                // charset only.
                                regExFindallEle = new Regex(@"(?<strElement>(FBURL))(;CHARSET=utf-8)?  (:(?<strFBURL>[^\n\r]*))", RegExOptions);
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                element = regExFindallEle.Match(strElementValue);
                                if (element.Success)
                                    objContact.InternetFreeBusyAddress = element.Groups["strFBURL"].Value.Replace(@"sys_tool", @";");
                                break;
                            case "X":
                                // The trailing newline is trimmed here so that it does not end up
                                // in the values taken below.
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue).TrimEnd('\n');
                                // This uses Contains on the whole line, so only the first X-
                                // property in this chain that the line mentions is applied. The
                                // prefix is stripped, and the line's trailing newline is trimmed
                                // above.
                                if (strElementValue.Contains(@"X-MS-OL-DEFAULT-POSTAL-ADDRESS:"))
                                    objContact.MailingAddress = strElementValue.Replace(@"X-MS-OL-DEFAULT-POSTAL-ADDRESS:", "").TrimEnd('\n').Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-TEL;VOICE;ASSISTANT:"))
                                    objContact.AssistantTelephoneNumber = strElementValue.Replace(@"X-MS-TEL;VOICE;ASSISTANT:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-TEL;VOICE;COMPANY:"))
                                    objContact.CompanyMainTelephoneNumber = strElementValue.Replace(@"X-MS-TEL;VOICE;COMPANY:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-TEL;VOICE;CALLBACK:"))
                                    objContact.CallbackTelephoneNumber = strElementValue.Replace(@"X-MS-TEL;VOICE;CALLBACK:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-TEL;VOICE;RADIO:"))
                                    objContact.RadioTelephoneNumber = strElementValue.Replace(@"X-MS-TEL;VOICE;RADIO:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-TEL;TTYTDD:"))
                                    objContact.TTYTDDTelephoneNumber = strElementValue.Replace(@"X-MS-TEL;TTYTDD:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-ANNIVERSARY:"))
                                {
                                    // Only compact yyyyMMdd parses. Any other form ends the case
                                    // through the catch below, leaving Anniversary unchanged.
                                    string format = "yyyyMMdd";
                                    try
                                    {
                                        objContact.Anniversary = DateTime.ParseExact(strElementValue.Replace(@"X-MS-ANNIVERSARY:", "").TrimEnd('\n'), format, null);
                                    }
                                    catch (Exception ex)
                                    {
                                        break;
                                    }
                                }
                                else if (strElementValue.Contains(@"X-MS-IMADDRESS:"))
                                    objContact.IMAddress = strElementValue.Replace(@"X-MS-IMADDRESS:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-MANAGER:"))
                                    objContact.ManagerName = strElementValue.Replace(@"X-MS-MANAGER:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-ASSISTANT:"))
                                    objContact.AssistantName = strElementValue.Replace(@"X-MS-ASSISTANT:", "").Replace(@"sys_tool", @";");
                                else if (strElementValue.Contains(@"X-MS-SPOUSE:"))
                                    objContact.Spouse = strElementValue.Replace(@"X-MS-SPOUSE:", "").Replace(@"sys_tool", @";");

                                break;
                            case "NICKNAME":
                                // Removes "NICKNAME:" wherever it appears. With any parameter, for
                                // example "NICKNAME;CHARSET=...:", that text is absent, so the
                                // whole line, parameter included, becomes the nickname.
                                strElementValue = VCardParsingRequiredSpecialCharacterHandling(strElementValue);
                                objContact.NickName = strElementValue.Replace(@"NICKNAME:", "").Replace(@"sys_tool", @";");
                                objContact.NickName = objContact.NickName.TrimEnd('\n');
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // One bad property costs only that field; the loop continues with the next
                        // property of the same card.
                        LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine  ParseFileText()  for loop:", ex);
                    }
                }
                // When a per-contact handler is attached, each contact is passed on right away and
                // is not added to contactList. When no handler is attached, the contact is collected
                // for RaiseContactListEvent.
                if (RaisecontactEvent != null)
                    RaisecontactEvent(objContact);
                else
                    this.contactList.Add(objContact);
            }
            catch (Exception ex)
            {
                // Reached if matching the whole block fails or a RaisecontactEvent handler throws;
                // the contact is then neither raised nor listed.
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine  ParseFileText():", ex);
            }
        }

        /// <summary>
        /// Logs on only when the session is not already logged on. With a profile name it uses that
        /// profile; otherwise it opens the PST as a Unicode store and falls back to ANSI if that
        /// throws. Either way, TargetFolder becomes the session's default contacts folder. When the
        /// session is already logged on, both arguments are ignored and the result only shows
        /// whether TargetFolder is set.
        /// </summary>
        private bool logonpst(string p_PstFilePath, string p_ProfileName)
        {
            try
            {
                if (!m_oSession.LoggedOn)
                {
                    if (!string.IsNullOrEmpty(p_ProfileName))
                    {
                        m_oSession.Logon(p_ProfileName, null, null, null, null, null);
                        TargetFolder = m_oSession.GetDefaultFolder(rdoDefaultFolders.olFolderContacts);
                    }
                    else
                    {
                        try
                        {
                            m_oPstStore = m_oSession.LogonPstStore(p_PstFilePath, rdoStoreType.olStoreUnicode, null, null, null);
                            // The store's folder tree is validated before the default contacts
                            // folder is looked up on the session.
                            m_oPstStore.ValidateIPMTree();
                            TargetFolder = m_oSession.GetDefaultFolder(rdoDefaultFolders.olFolderContacts);
                        }
                        catch (Exception ex)
                        {
                            // Retry with the older ANSI store type. If this throws as well, the
                            // outer catch logs it and returns false.
                            m_oPstStore = m_oSession.LogonPstStore(p_PstFilePath, rdoStoreType.olStoreANSI, null, null, null);
                            m_oPstStore.ValidateIPMTree();
                            TargetFolder = m_oSession.GetDefaultFolder(rdoDefaultFolders.olFolderContacts);
                        }
                    }
                }
                // A logon that succeeds but leaves TargetFolder null still counts as a failure
                // here.
                if (TargetFolder != null)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine logonpst()", ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Tries three targets in order: the named profile, then the given PST file, then a new
        /// numbered PST in p_FolderPath. The first logon that succeeds wins. A failed profile logon
        /// falls through to the PST options. Returns false when none of the three is usable.
        /// </summary>
        public bool PstCreator(string p_PstFilePath, string p_FolderPath, string p_ProfileName)
        {
            if (!string.IsNullOrEmpty(p_ProfileName) && this.logonpst(p_PstFilePath, p_ProfileName))
                return true;
            else if (!string.IsNullOrEmpty(p_PstFilePath) && this.logonpst(p_PstFilePath, ""))
                return true;
            else if (!string.IsNullOrEmpty(p_FolderPath) && Directory.Exists(p_FolderPath))
            {
                // A name is chosen only before the first successful logon to a generated file, so
                // later calls keep writing to that same file.
                if (this.pstFilecrated == 0)
                {
                    this.pstFilePath = p_FolderPath + "\\vCardPstFile_1.pst";
                    // Trace when _1 and _2 already exist: the loop checks _1, then _1 again
                    // (counter 1→2), then _2 (2→3), then _3 (3→4). _3 does not exist, so it is
                    // used.
                    while (File.Exists(this.pstFilePath))
                        this.pstFilePath = p_FolderPath + @"\vCardPstFile_" + this.pstFileCounter++ + ".pst";
                }
                if (this.logonpst(this.pstFilePath, ""))
                {
                    this.pstFilecrated++;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method saves list of contacts to PST file given. It reads all contact and appends in a PST file.
        /// </summary>
        /// <param name="p_PstFilePath">PST file path user wants to extract Contacts.</param>
        public void ImportTOPstSyn(ArrayList p_ContactList, string p_PstFilePath, string p_FolderPath, string p_ProfileName)
        {
            // Saves the list through the shared session and stops as soon as the running count
            // reaches exactly 5. Because count is never reset, a second call that starts above 5
            // saves the whole list. It always ends by logging off: for a profile just the logoff,
            // for a PST first Save and then logoff, which lets the next call log on afresh. Errors
            // are logged and rethrown.
            try
            {
                if (this.PstCreator(p_PstFilePath, p_FolderPath, p_ProfileName))
                {
                    foreach (Contact c in p_ContactList)
                    {
                        this.ContactSaveToPst(c);
                        if (this.count == 5)
                            break;
                    }
                }
                // The branch depends on whether a profile name was passed, not on which logon
                // PstCreator actually made.
                if (!string.IsNullOrEmpty(p_ProfileName))
                {
                    if (m_oSession.LoggedOn)
                    {
                        m_oSession.Logoff();

                    }
                }
                else
                {
                    // On the PST path the store is saved and the session is logged off.
                    // m_oPstStore is null if no PST logon took place, and the catch then logs the
                    // exception and passes it on to the caller.
                    m_oPstStore.Save();
                    if (m_oSession.LoggedOn)
                    {
                        m_oSession.Logoff();

                    }
                    this.m_oPstStore = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine  ImportTOPstSyn()", ex);
                throw;
            }
        }

        /// <summary>
        /// Saves one contact per call and never logs off. After the first call, logonpst finds the
        /// session logged on and returns at once. Errors are logged and swallowed, so the caller
        /// gets no sign of failure.
        /// </summary>
        public void ImportTOPstAsyn(Contact p_Contact, string p_PstFilePath, string p_FolderPath, string p_ProfileName)
        {
            try
            {
                if (this.PstCreator(p_PstFilePath, p_FolderPath, p_ProfileName))
                {
                    this.ContactSaveToPst(p_Contact);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine  ImportTOPstAsyn()", ex);
            }
        }

        /// <summary>
        /// Copies a parsed Contact onto a new contact item in TargetFolder, saves it and reports
        /// progress. It needs a prior successful logon; otherwise adding the item fails and the
        /// catch logs it. Any failure leaves the item unsaved and raises no progress event.
        /// </summary>
        private void ContactSaveToPst(Contact objContact)
        {
            RDOContactItem newMail = null;
            // Filled just before the save with first name, last name, first email address and job
            // title for the progress event.
            string[] ContactInfo = new string[4];

            try
            {
                // "IPM.Contact" is the MAPI message class that makes the new item a contact.
                newMail = (RDOContactItem)TargetFolder.Items.Add("IPM.Contact");

                // DateTime.MinValue means the card had no such date, so the field is left alone.
                // Dates in year 4500 or later are skipped as well.
                if (objContact.Anniversary != DateTime.MinValue && objContact.Anniversary.Year < 4500)
                    newMail.Anniversary = objContact.Anniversary;

                if (objContact.Birthday != DateTime.MinValue && objContact.Birthday.Year < 4500)
                    newMail.Birthday = objContact.Birthday;

                // String fields are copied as they are, nulls and empty strings included. Several
                // names differ: JobRole goes to Profession, NoteBody to Body and WebPageURL to
                // WebPage.
                newMail.AssistantName = objContact.AssistantName;
                newMail.AssistantTelephoneNumber = objContact.AssistantTelephoneNumber;
                newMail.Business2TelephoneNumber = objContact.Business2TelephoneNumber;
                newMail.BusinessAddressCity = objContact.BusinessAddressCity;
                newMail.BusinessAddressCountry = objContact.BusinessAddressCountry;
                newMail.BusinessAddressPostalCode = objContact.BusinessAddressPostalCode;
                newMail.BusinessAddressPostOfficeBox = objContact.BusinessAddressPostOfficeBox;
                newMail.BusinessAddressState = objContact.BusinessAddressState;
                newMail.BusinessAddressStreet = objContact.BusinessAddressStreet;
                newMail.OfficeLocation = objContact.OfficeLocation;
                newMail.BusinessFaxNumber = objContact.BusinessFaxNumber;
                newMail.BusinessTelephoneNumber = objContact.BusinessTelephoneNumber;
                newMail.CallbackTelephoneNumber = objContact.CallbackTelephoneNumber;
                newMail.CarTelephoneNumber = objContact.CarTelephoneNumber;
                newMail.CompanyMainTelephoneNumber = objContact.CompanyMainTelephoneNumber;
                newMail.CompanyName = objContact.CompanyName;
                newMail.Department = objContact.Department;
                newMail.Email1Address = objContact.Email1Address;
                newMail.Email2Address = objContact.Email2Address;
                newMail.Email3Address = objContact.Email3Address;
                newMail.NickName = objContact.NickName;
                newMail.FirstName = objContact.FirstName;
                newMail.Title = objContact.Title;
                newMail.LastName = objContact.LastName;
                newMail.MiddleName = objContact.MiddleName;
                newMail.Suffix = objContact.Suffix;
                newMail.FullName = objContact.FullName;
                newMail.Home2TelephoneNumber = objContact.Home2TelephoneNumber;
                newMail.HomeAddressCity = objContact.HomeAddressCity;
                newMail.HomeAddressCountry = objContact.HomeAddressCountry;
                newMail.HomeAddressPostalCode = objContact.HomeAddressPostalCode;
                newMail.HomeAddressPostOfficeBox = objContact.HomeAddressPostOfficeBox;
                newMail.HomeAddressState = objContact.HomeAddressState;
                newMail.HomeAddressStreet = objContact.HomeAddressStreet;
                newMail.HomeFaxNumber = objContact.HomeFaxNumber;
                newMail.HomeTelephoneNumber = objContact.HomeTelephoneNumber;
                newMail.IMAddress = objContact.IMAddress;
                newMail.InternetFreeBusyAddress = objContact.InternetFreeBusyAddress;
                newMail.ISDNNumber = objContact.ISDNNumber;
                newMail.Profession = objContact.JobRole;
                newMail.JobTitle = objContact.JobTitle;
                newMail.ManagerName = objContact.ManagerName;
                newMail.MobileTelephoneNumber = objContact.MobileTelephoneNumber;
                newMail.Body = objContact.NoteBody;
                newMail.OtherAddressPostOfficeBox = objContact.OtherAddressPostOfficeBox;
                newMail.OtherAddressStreet = objContact.OtherAddressStreet;
                newMail.OtherAddressCity = objContact.OtherAddressCity;
                newMail.OtherAddressState = objContact.OtherAddressState;
                newMail.OtherAddressPostalCode = objContact.OtherAddressPostalCode;
                newMail.OtherAddressCountry = objContact.OtherAddressCountry;
                newMail.OtherFaxNumber = objContact.OtherFaxNumber;
                newMail.OtherTelephoneNumber = objContact.OtherTelephoneNumber;
                newMail.PagerNumber = objContact.PagerNumber;
                newMail.PrimaryTelephoneNumber = objContact.PrimaryTelephoneNumber;
                newMail.RadioTelephoneNumber = objContact.RadioTelephoneNumber;
                newMail.Spouse = objContact.Spouse;
                newMail.MailingAddress = objContact.MailingAddress;
                // The value from X-MS-OL-DEFAULT-POSTAL-ADDRESS, as read back from the item,
                // chooses the mailing address: "1" home, "2" business, "3" other; anything else
                // selects none.
                if (newMail.MailingAddress == "1")
                    newMail.SelectedMailingAddress = rdoMailingAddress.olHome;
                else if (newMail.MailingAddress == "2")
                    newMail.SelectedMailingAddress = rdoMailingAddress.olBusiness;
                else if (newMail.MailingAddress == "3")
                    newMail.SelectedMailingAddress = rdoMailingAddress.olOther;
                else
                    newMail.SelectedMailingAddress = rdoMailingAddress.olNone;
                newMail.TelexNumber = objContact.TelexNumber;
                newMail.TTYTDDTelephoneNumber = objContact.TTYTDDTelephoneNumber;
                newMail.WebPage = objContact.WebPageURL;

                // Counted before Save, so a save that throws still raises count, and so also the
                // five-contact stop in ImportTOPstSyn.
                count++;
                ContactInfo[0] = objContact.FirstName;
                ContactInfo[1] = objContact.LastName;
                ContactInfo[2] = objContact.Email1Address;
                ContactInfo[3] = objContact.JobTitle;
                newMail.Save();
                // For the first five saves of a trial copy, progress is measured against 5
                // contacts: with count 2 this gives 2/5*100 = 40. Otherwise it is
                // count/fileCount*100.
                if (!Util.IsFullVersion() && count <= 5)
                {
                    if (UpdateProgressBarEvent != null)
                    {
                        float percent = (float)count / 5 * 100;
                        UpdateProgressBarEvent(percent, count, ContactInfo);
                    }
                }
                else
                    if (UpdateProgressBarEvent != null)
                    {
                        // Example: with 4 files read and count 2, this gives 2/4*100 = 50. If no
                        // files were read, fileCount is 0, and the float division gives infinity
                        // instead of throwing.
                        float percent = (float)count / fileCount * 100;
                        UpdateProgressBarEvent(percent, count, ContactInfo);
                    }
            }
            catch (Exception ex)
            {
                // Logged without rethrowing, so an import loop simply moves on to its next
                // contact.
                LogHelper.LogException("PrinoVex.Migration.vCardReader  vCardReaderEngine  ContactSaveToPst()", ex);
            }
        }
    }
}
