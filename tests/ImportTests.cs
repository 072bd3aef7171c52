/*
 * Runs vCardReaderEngine's imports end to end on the sample card folder and checks the store files
 * that the session layer writes, reading each one back through Store. DemoImport joins the reading
 * event to ImportTOPstSyn, while the full-edition test joins the per-card event to ImportTOPstAsyn
 * instead. Tests that use profiles set the process-wide REDEMPTION_PROFILES variable to a fresh
 * temp folder, which stays safe only because ReaderTests disables parallel test runs for the
 * assembly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PrinoVex.Migration.vCardImporter;
using PrinoVex.Migration.vCardReader;
using Xunit;

namespace PrinoVex.vCardImporter.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// ReaderTests.Cards names the sample file, and the import methods take the folder that
        /// holds it.
        /// </summary>
        private static readonly string Cards = Path.GetDirectoryName(ReaderTests.Cards);

        private static string NewFolder()
        {
            // Each call makes a new GUID-named folder, so no store file from an earlier run or
            // test is seen.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        // The contacts a store file holds, each as its "Name: value" lines.
        private static List<Dictionary<string, string>> Store(string path)
        {
            // A blank line ends an item only because Save writes line breaks inside values as the
            // two characters \n. Each line is cut at its first ": ", so a value that itself
            // contains ": " stays whole.
            return File.ReadAllText(path).Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(item => item.Split('\n').ToDictionary(line => line.Substring(0, line.IndexOf(": ")), line => line.Substring(line.IndexOf(": ") + 2)))
                .ToList();
        }

        // The demo import as MainForm joins it: the list read is handed to ImportTOPstSyn.
        private static List<object[]> DemoImport(string vCardFolder, string existingPst, string newPstFolder, string profile)
        {
            List<object[]> progress = new List<object[]>();
            vCardReaderEngine engine = new vCardReaderEngine();
            // Each entry holds the percent, the count so far and the info array of one progress
            // report.
            engine.UpdateProgressBarEvent += (percent, count, info) => progress.Add(new object[] { percent, count, info });
            engine.RaiseContactListEvent += list => engine.ImportTOPstSyn(list, existingPst, newPstFolder, profile);
            engine.ReadvCardFileSyn(vCardFolder);
            return progress;
        }

        [Fact]
        public void DemoImportIntoNewPstFilesSavesFiveContactsEach()
        {
            // Two imports into the same new-store folder give vCardPstFile_1 and vCardPstFile_2,
            // so each run starts a new numbered file rather than appending to the earlier one.
            string folder = NewFolder();
            List<object[]> progress = DemoImport(Cards, null, folder, null);
            DemoImport(Cards, null, folder, null);

            List<Dictionary<string, string>> first = Store(Path.Combine(folder, "vCardPstFile_1.pst"));
            Assert.Equal(5, first.Count);
            Assert.Equal(5, Store(Path.Combine(folder, "vCardPstFile_2.pst")).Count);
            Assert.Equal("IPM.Contact", first[0]["MessageClass"]);
            // "Team Lead" is the card's job role, saved as Profession, and the card's
            // MailingAddress "2" becomes the enum value 2, written out by name as olBusiness.
            Assert.Equal(new[] { "John", "Doe", "Acme Corp", "Team Lead", "olBusiness" },
                new[] { first[0]["FirstName"], first[0]["LastName"], first[0]["CompanyName"], first[0]["Profession"], first[0]["SelectedMailingAddress"] });
            // The invariant culture formats a DateTime as month/day/year, so 17 May 1980 begins
            // "05/17/1980".
            Assert.StartsWith("05/17/1980", first[0]["Birthday"]);
            // The demo saves five of the seven cards, so each saved contact adds 100 / 5 = 20
            // percent.
            Assert.Equal(new[] { 20, 40, 60, 80, 100 }, progress.Select(p => (int)Math.Round((float)p[0])));
            Assert.Equal(5, progress.Last()[1]);
            Assert.Equal(new[] { "Emil", "White", "Emil@example.org", null }, (string[])progress.Last()[2]);
        }

        [Fact]
        public void DemoImportIntoAnExistingPstOrAProfileSavesFiveContacts()
        {
            string pst = Path.Combine(NewFolder(), "existing.pst");
            File.WriteAllText(pst, "");
            DemoImport(Cards, pst, null, null);
            Assert.Equal(5, Store(pst).Count);

            string profiles = NewFolder();
            Environment.SetEnvironmentVariable("REDEMPTION_PROFILES", profiles);
            File.WriteAllText(Path.Combine(profiles, "Work.pst"), "");
            DemoImport(Cards, null, null, "Work");
            // The profile's store gets the contacts in this order, the same five names as in the
            // new-store run.
            Assert.Equal(new[] { "John", "Anna", "Carl", "Dana", "Emil" }, Store(Path.Combine(profiles, "Work.pst")).Select(c => c["FirstName"]));
        }

        [Fact]
        public void FullEditionPathSavesEveryCardAsItIsRead()
        {
            string pst = Path.Combine(NewFolder(), "full.pst");
            vCardReaderEngine engine = new vCardReaderEngine();
            // Each contact is saved as soon as it is raised, with no five-contact limit, so all
            // seven cards reach the file.
            engine.RaisecontactEvent += contact => engine.ImportTOPstAsyn(contact, pst, null, null);
            engine.ReadvCardAsyn(Cards);
            Assert.Equal(7, Store(pst).Count);
        }

        [Fact]
        public void ProfileListListsTheMailProfiles()
        {
            string profiles = NewFolder();
            Environment.SetEnvironmentVariable("REDEMPTION_PROFILES", profiles);
            File.WriteAllText(Path.Combine(profiles, "Home.pst"), "");
            File.WriteAllText(Path.Combine(profiles, "Work.pst"), "");
            // The sort makes the result independent of the order in which the directory is listed.
            Assert.Equal(new[] { "Home", "Work" }, new Profile().ProfileList().Cast<string>().OrderBy(n => n));
        }

        [Fact]
        public void AStoreThatCannotBeOpenedOrAnEmptyFolderPathSavesNothing()
        {
            string pst = Path.Combine(NewFolder(), "no-such-folder", "x.pst");
            // MainForm's background run passes the failure on, so RunWorkerCompleted reports no success.
            MainForm form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            typeof(MainForm).GetField("m_vCardFolderPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Cards);
            typeof(MainForm).GetField("m_existingPstPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, pst);
            MethodInfo doWork = typeof(MainForm).GetMethod("backgroundWorker1_DoWork", BindingFlags.NonPublic | BindingFlags.Instance);
            // Reflection wraps the exception that DoWork throws, and the store is never created
            // because its parent folder does not exist.
            Assert.Throws<TargetInvocationException>(() => doWork.Invoke(form, new object[] { null, null }));
            Assert.False(File.Exists(pst));

            Environment.SetEnvironmentVariable("REDEMPTION_PROFILES", NewFolder());
            // The unknown profile fails the logon without DemoImport throwing, and no progress is
            // reported.
            Assert.Empty(DemoImport(Cards, null, null, "NoSuchProfile"));

            bool raised = false;
            vCardReaderEngine engine = new vCardReaderEngine();
            engine.RaiseContactListEvent += list => raised = true;
            engine.ReadvCardFileSyn("");
            Assert.False(raised);
        }
    }
}
