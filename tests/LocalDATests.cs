/*
 * Checks LocalDA.Sync against data files in the test's own working directory. A first Sync writes
 * the globals to data001 to data015, and a second Sync, run after the globals are emptied, fills
 * them back in from those files.
 */
using System.IO;
using Common;
using Common.com.BrateNix.Lic.V1;
using DA;
using Xunit;

namespace Tests
{
    public class LocalDATests : TestBase
    {
        [Fact]
        public void SyncSavesTheListsEncryptedAndLoadsThemBack()
        {
            GlobalVariable.CONTACTS.Add(new Contact { Id = 5, Name = "Meena" });
            GlobalVariable.POLICYS.Add(new Policy { PolicyNumber = 123456789, Mode = PolicyMode.Monthly, Contact = GlobalVariable.CONTACTS[0] });
            GlobalVariable.USER = new User { Id = 9, Name = "Ravi Agent" };

            LocalDA.Sync();

            // Each of the fifteen files is written, including those for lists left empty, and none
            // contains a '<' character.
            for (int i = 1; i <= 15; i++)
            {
                string text = File.ReadAllText("data" + i.ToString("000"));
                Assert.NotEmpty(text);
                Assert.DoesNotContain("<", text);
            }
            // data004 holds the contacts; Decrypt turns its text back into a readable form.
            Assert.Contains("Meena", LocalDA.Decrypt(File.ReadAllText("data004")));

            GlobalVariable.CONTACTS = new System.Collections.Generic.List<Contact>();
            GlobalVariable.POLICYS = new System.Collections.Generic.List<Policy>();
            GlobalVariable.USER = new User();
            LocalDA.Sync();

            Assert.Equal("Meena", Assert.Single(GlobalVariable.CONTACTS).Name);
            Assert.Equal(PolicyMode.Monthly, Assert.Single(GlobalVariable.POLICYS).Mode);
            Assert.Equal("Ravi Agent", GlobalVariable.USER.Name);
        }

        [Fact]
        public void EmptyOrUnreadableFilesLoadAsEmptyLists()
        {
            // A file that does not decrypt loads as an empty list instead of failing the Sync, and
            // the files are still written afterwards, data015 included.
            File.WriteAllText("data004", "not encrypted data");

            LocalDA.Sync();

            Assert.Empty(GlobalVariable.CONTACTS);
            Assert.Empty(GlobalVariable.SMSS);
            Assert.Equal(0, GlobalVariable.USER.Id);
            Assert.True(File.Exists("data015"));
        }
    }
}
