/*
 * Tests the landing form's start-up and menu actions: loading saved data, saving to local files,
 * synchronising with the local service, activation refused by the service, the update offer and
 * the features not yet launched. Some tests write data first, with LocalBL.Sync or the service
 * client. They then reset the globals and check what Start or a menu click brings back. Local
 * files such as data004, data008 and data013 are read back through LocalDA.Decrypt to see what was
 * written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
using DA;
using UserServiceWS;
using WinUI.Forms;
using WinUI.Forms.User;
using Xunit;

namespace Tests
{
    public class LandingFormTests : UITestBase
    {
        [Fact]
        public void StartUpLoadsTheSavedDataSaveStoresChangesAndHomeShowsTheWelcomePage()
        {
            GlobalVariable.USER = new User { Id = 7, Name = "Ravi Agent" };
            GlobalVariable.CONTACTS.Add(new Contact { Id = 1, Name = "Meena" });
            // Writes the user and contact to the local files; the globals are then cleared, so
            // only the loading done by Start can bring them back.
            LocalBL.Sync();
            GlobalVariable.USER = new User();
            GlobalVariable.CONTACTS = new List<Contact>();

            LandingForm form = Start();

            Assert.True(form.Visible);
            Assert.Equal("Welcome Ravi Agent", Find<Label>(form, "lblUserName").Text);
            Assert.Equal("Meena", Assert.Single(GlobalVariable.CONTACTS).Name);

            GlobalVariable.CONTACTS.Add(new Contact { Id = 2, Name = "Suresh" });
            Click(form, "Save");
            Assert.Contains("All changes saved successfully!!!", Messages);
            Assert.Contains("Suresh", LocalDA.Decrypt(File.ReadAllText("data004")));

            // A save that fails part way is told, and the unsaved data stays in memory.
            GlobalVariable.CONTACTS.Add(new Contact { Id = 3, Name = "Ramesh" });
            // FileShare.None stops the save from opening data004, so this save fails part way.
            using (new FileStream("data004", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Click(form, "Save");
            }
            // The failed save reports with the "Synchronise failed" prefix. The success message
            // still appears only once, and all three contacts remain in memory.
            Assert.StartsWith("Synchronise failed: ", Messages.Last());
            Assert.Single(Messages, "All changes saved successfully!!!");
            Assert.Equal(3, GlobalVariable.CONTACTS.Count);

            // Opening another screen first shows that Home Screen replaces it with the welcome
            // label.
            Click(form, "Lapsed");
            Click(form, "Home Screen");
            Assert.Equal("lblWelcome", Shown(form).Name);
        }

        [Fact]
        public void SynchroniseExchangesTheDataOnlineRelinksItAndSavesIt()
        {
            StartStandIn();
            User user = new User { Id = 7, Name = "Ravi Agent", ActivationId = "SYNC000001" };
            // An SMS put on the service before start is expected to come down with the
            // synchronise.
            Online(() => GlobalVariable.WEB_SERVICE_CLIENT.SendSms(new Sms { User = user, MobileNumber = 9000000002, Message = "Hello" }));
            GlobalVariable.USER = user;
            AddPolicy(123456789, "Meena", PolicyMode.Yearly, new System.DateTime(2015, 3, 10), new System.DateTime(2026, 3, 10));
            // Renamed on the contact screen: the policy still holds its own copy of the old name.
            GlobalVariable.CONTACTS[0] = new Contact { Id = 1, Name = "Meena Kumari" };
            LandingForm form = Start();

            Click(form, "Synchronise");

            Assert.Equal("Hello", Assert.Single(GlobalVariable.SMSS).Message);
            Assert.Equal("Meena Kumari", Assert.Single(GlobalVariable.CONTACTS).Name);
            // After the exchange, the policy's contact is expected to be relinked to the renamed
            // contact in the list rather than keep its own old copy.
            Assert.Equal("Meena Kumari", Assert.Single(GlobalVariable.POLICYS).Contact.Name);
            Assert.Contains("Hello", LocalDA.Decrypt(File.ReadAllText("data013")));
            Assert.Contains("Meena Kumari", LocalDA.Decrypt(File.ReadAllText("data008")));

            GoOffline();
            Click(form, "Synchronise");
            // Offline, synchronise fails with a single message, which also shows the online run
            // before it showed none.
            Assert.StartsWith("Synchronise failed: ", Assert.Single(Messages));
        }

        [Fact]
        public void ActivationRefusedByTheServiceClosesTheProgram()
        {
            StartStandIn();
            // WhenShown answers the activation dialog when it opens during start. The local
            // service's UserGetDetails always returns null, so the id is refused and the program
            // closes.
            WhenShown<ActivationUI>(delegate(ActivationUI dialog)
            {
                Find<MaskedTextBox>(dialog, "txtActivationId").Text = "ABCDE12345";
                Find<Button>(dialog, "btnActivate").PerformClick();
            });

            LandingForm form = Start();

            // No user is set up: the id stays 0 and the form is disposed.
            Assert.Equal(0, GlobalVariable.USER.Id);
            Assert.Equal(new[] { "Invalid activation Id", "Software not activated. It will close now." }, Messages);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UpdateCheckOffersANewerVersionAndTheFormStaysOpenWhenDeclined()
        {
            // Version 2 is above the service's default of 1, so start must offer the update.
            using (StreamWriter writer = new StreamWriter("store.xml"))
            {
                new XmlSerializer(typeof(StoreFile)).Serialize(writer, new StoreFile { SoftwareVersion = new SoftwareVersion { Version = 2 } });
            }
            GlobalVariable.USER = new User { Id = 7 };
            StartStandIn("store.xml");

            LandingForm form = Start();

            Assert.Equal(new[] { "New version of this software is available. \nOld version will not be supported. \nClick on YES to synchronise all your data and update." }, Messages);
            // Shown on the form's own thread, so an accepted update does not sync beside it.
            Assert.Empty(WorkerMessages);
            Assert.True(form.Visible);
        }

        [Fact]
        public void FestivalsAndPlansAreComingSoon()
        {
            GlobalVariable.USER = new User { Id = 7 };
            LandingForm form = Start();

            Click(form, "Festivals");
            Click(form, "Single");
            Click(form, "Combo");

            // Each of the three entries shows the same coming-soon message once.
            Assert.Equal(3, Messages.FindAll(m => m == "This feature is not yet launched. \nIts coming soon...").Count);
        }
    }
}
