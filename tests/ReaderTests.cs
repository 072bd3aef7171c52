/*
 * Reads the sample file data/cards.vcf with ReadFileText and checks what each raised Contact
 * holds: its mapped fields, notes decoded in their own charsets, and a malformed date. The
 * assembly attribute turns off parallel runs for every test class, including ImportTests, which
 * changes a process-wide environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PrinoVex.Migration.vCardReader;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrinoVex.vCardImporter.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// The path is resolved from the test binaries' folder, so the data file has to be copied
        /// to the build output.
        /// </summary>
        internal static readonly string Cards = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "cards.vcf");

        private static List<Contact> Read()
        {
            List<Contact> contacts = new List<Contact>();
            vCardReaderEngine engine = new vCardReaderEngine();
            // ReadFileText takes a single file and raises RaisecontactEvent once for each card, in
            // file order.
            engine.RaisecontactEvent += contacts.Add;
            engine.ReadFileText(Cards);
            return contacts;
        }

        [Fact]
        public void EveryCardOfAFileBecomesAContactWithItsFields()
        {
            List<Contact> contacts = Read();
            Assert.Equal(7, contacts.Count);
            Contact c = contacts[0];
            Assert.Equal(new[] { "John", "Q", "Doe", "Mr.", "Jr.", "John Doe", "Johnny" }, new[] { c.FirstName, c.MiddleName, c.LastName, c.Title, c.Suffix, c.FullName, c.NickName });
            Assert.Equal(new[] { "Acme Corp", "Sales", "Sales Manager", "Team Lead" }, new[] { c.CompanyName, c.Department, c.JobTitle, c.JobRole });
            Assert.Equal(new DateTime(1980, 5, 17), c.Birthday);
            Assert.Equal(new DateTime(2005, 6, 10), c.Anniversary);
            Assert.Equal("john@acme.example", c.Email1Address);
            Assert.Equal("jdoe@home.example", c.Email2Address);
            Assert.Equal(new[] { "+1 555 0100", "+1 555 0101", "+1 555 0102", "+1 555 0103", "+1 555 0104" },
                new[] { c.BusinessTelephoneNumber, c.HomeTelephoneNumber, c.MobileTelephoneNumber, c.BusinessFaxNumber, c.PagerNumber });
            Assert.Equal(new[] { "Apt 4", "12 Elm St", "Springfield", "IL", "62701", "USA" },
                new[] { c.HomeAddressAppartmentOrSuiteNumber, c.HomeAddressStreet, c.HomeAddressCity, c.HomeAddressState, c.HomeAddressPostalCode, c.HomeAddressCountry });
            // The business address's suite ends up in OfficeLocation, as the home address's suite
            // ends up in HomeAddressAppartmentOrSuiteNumber.
            Assert.Equal(new[] { "Suite 100", "1 Main St", "Chicago", "60601" },
                new[] { c.OfficeLocation, c.BusinessAddressStreet, c.BusinessAddressCity, c.BusinessAddressPostalCode });
            Assert.Contains("Likes café au lait.", c.NoteBody);
            Assert.Equal("http://acme.example", c.WebPageURL);
            // The preferred mailing address stays the raw string "2" here, and the import turns it
            // into olBusiness.
            Assert.Equal("2", c.MailingAddress);
            Assert.Equal(new[] { "john@im.example", "Jane Boss", "Mary Doe" }, new[] { c.IMAddress, c.ManagerName, c.Spouse });
        }

        [Fact]
        public void NotesAreReadInTheirOwnCharset()
        {
            List<Contact> contacts = Read();
            // The second and third cards declare their own charset on the note, and the accented
            // text only comes out right when that charset is used.
            Assert.StartsWith("Café crème", contacts[1].NoteBody);
            Assert.StartsWith("Opéra", contacts[2].NoteBody);
        }

        [Fact]
        public void AMalformedDateLeavesTheDateEmptyAndKeepsTheOtherFields()
        {
            Contact c = Read()[1];
            // DateTime.MinValue stands for "no date", which is also what the contact item's getter
            // returns for a date that was never set.
            Assert.Equal(DateTime.MinValue, c.Birthday);
            Assert.Equal(DateTime.MinValue, c.Anniversary);
            Assert.Equal(new[] { "Anna", "Smith", "Engineer", "anna@smith.example", "+1 555 0200" },
                new[] { c.FirstName, c.LastName, c.JobTitle, c.Email1Address, c.HomeTelephoneNumber });
        }
    }
}
