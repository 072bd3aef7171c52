/*
 * Carries one contact's details as plain public fields that callers fill in and read directly,
 * with no validation or derived values. The constructor sets only the three date fields, Birthday,
 * Anniversary and REV, to DateTime.MinValue, so a date still holding that value was never
 * assigned. Every string field and AttachmentList start as null.
 */
namespace PrinoVex.Migration.vCardReader {
    using System;
    using System.Collections;
    using Redemption;
    public class Contact {
        public Contact() {
            this.Birthday = DateTime.MinValue;
            this.Anniversary = DateTime.MinValue;
            this.REV = DateTime.MinValue;
        }
        /// <summary>
        /// The name parts and FullName are independent fields, and setting one does not update the
        /// others, so callers must keep them consistent themselves.
        /// </summary>
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public string Title;
        public string FullName;
        public string NickName;
        public System.DateTime Birthday;
        public System.DateTime Anniversary;
        public string AssistantName;
        public string Spouse;
        public string ManagerName;
        public string CompanyName;
        public string Department;
        public string JobTitle;
        public string JobRole;
        /// <summary>
        /// Telephone and fax numbers are free-form strings: nothing here checks or normalises their
        /// format, and an unset number stays null rather than empty.
        /// </summary>
        public string AssistantTelephoneNumber;
        public string BusinessTelephoneNumber;
        public string Business2TelephoneNumber;
        public string BusinessFaxNumber;
        public string CallbackTelephoneNumber;
        public string CarTelephoneNumber;
        public string CompanyMainTelephoneNumber;
        public string HomeTelephoneNumber;
        public string Home2TelephoneNumber;
        public string HomeFaxNumber;
        public string ISDNNumber;
        public string MobileTelephoneNumber;
        public string OtherTelephoneNumber;
        public string OtherFaxNumber;
        public string PagerNumber;
        public string PrimaryTelephoneNumber;
        public string RadioTelephoneNumber;
        public string TTYTDDTelephoneNumber;
        public string TelexNumber;
        public string Email1Address;
        public string Email2Address;
        public string Email3Address;
        public string WebPageURL;
        public string IMAddress;
        /// <summary>
        /// Home, business and other addresses are each split into parts, but the business address
        /// has no apartment or suite field and holds OfficeLocation in that position instead.
        /// </summary>
        public string HomeAddressPostOfficeBox;
        public string HomeAddressAppartmentOrSuiteNumber;
        public string HomeAddressStreet;
        public string HomeAddressCity;
        public string HomeAddressState;
        public string HomeAddressPostalCode;
        public string HomeAddressCountry;
        public string BusinessAddressPostOfficeBox;
        public string OfficeLocation;
        public string BusinessAddressStreet;
        public string BusinessAddressCity;
        public string BusinessAddressState;
        public string BusinessAddressPostalCode;
        public string BusinessAddressCountry;
        public string OtherAddressPostOfficeBox;
        public string OtherAddressAppartmentOrSuiteNumber;
        public string OtherAddressStreet;
        public string OtherAddressCity;
        public string OtherAddressState;
        public string OtherAddressPostalCode;
        public string OtherAddressCountry;
        public string MailingAddress;
        /// <summary>
        ///   An arraylist of attachments
        /// </summary>
        public ArrayList AttachmentList;
        /// <summary>
        ///   The body of the Notes for the contact.
        /// </summary>
        public string NoteBody;
        public string InternetFreeBusyAddress;
        /// <summary>
        /// Like Birthday and Anniversary, REV starts at DateTime.MinValue, so check for that value
        /// before using it as a real timestamp.
        /// </summary>
        public System.DateTime REV;
        public string Suffix;
    }
}
