/*
 * Tests the agent's account screens through the landing form: saving the profile online and
 * offline, sending a recharge request, and the transaction, SMS and email lists. Each test sets
 * GlobalVariable.USER, and any list a screen should show, before Start. It then clicks a menu
 * entry and fills controls, found by name, on the screen that Shown returns. It checks both the
 * globals and the exact order of the messages collected in Messages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Forms;
using Xunit;

namespace Tests
{
    public class AccountScreenTests : UITestBase
    {
        [Fact]
        public void ProfileIsSavedThroughTheService()
        {
            StartStandIn();
            // The local service files a saved user under its activation id, and the last
            // assertions check that this id survives the save unchanged.
            GlobalVariable.USER = new User { Id = 7, Name = "Ravi", ActivationId = "PROFILE001" };
            LandingForm form = Start();
            Click(form, "Profile");
            Control screen = Shown(form);

            Find<TextBox>(screen, "txtName").Text = "Ravi Kumar";
            Find<TextBox>(screen, "txtPhonenumber").Text = "9000000001";
            Find<Button>(screen, "btnSave").PerformClick();
            WaitForMessage();

            Assert.Equal("Ravi Kumar", GlobalVariable.USER.Name);
            // The typed text "9000000001" is expected back as a number in PhoneNumber.
            Assert.Equal(9000000001, GlobalVariable.USER.PhoneNumber);
            Assert.Equal("PROFILE001", GlobalVariable.USER.ActivationId);
            Assert.Equal(new[] { "Profile saved successfully!!!" }, Messages);
        }

        [Fact]
        public void ProfileIsNotSavedOffline()
        {
            // With no service to reach, the save is refused: the user in memory keeps the old name
            // and only the connect-to-internet message is shown.
            GoOffline();
            GlobalVariable.USER = new User { Id = 7, Name = "Ravi" };
            LandingForm form = Start();
            Click(form, "Profile");

            Find<TextBox>(Shown(form), "txtName").Text = "Ravi Kumar";
            Find<Button>(Shown(form), "btnSave").PerformClick();
            WaitForMessage();

            Assert.Equal("Ravi", GlobalVariable.USER.Name);
            Assert.Equal(new[] { "Could not save the profile. Please connect to internet and try again." }, Messages);
        }

        [Fact]
        public void RechargeRequestIsSentWithItsDocumentOnly()
        {
            StartStandIn();
            GlobalVariable.USER = new User { Id = 7, ActivationId = "RRUI000001" };
            // This request is only in memory, not on the service, so the grid must list it while
            // the Single check below sees only the newly sent one.
            GlobalVariable.RECHARGE_REQUESTS.Add(new RechargeRequest { Id = 4, AddedOn = new DateTime(2026, 1, 2), Amount = 100, Narration = "cash" });
            LandingForm form = Start();
            Click(form, "Recharge Requests");
            Control screen = Shown(form);
            Assert.Equal(new[] { "cash" }, Column(screen, "dgvRemarks"));

            Find<TextBox>(screen, "txtAmount").Text = "500";
            Find<TextBox>(screen, "txtRemarks").Text = "cheque";
            // This first send has no document chosen, so it must be refused and send nothing.
            Find<Button>(screen, "btnSend").PerformClick();
            WaitForMessage();
            // The file only has to exist; the test checks nothing of it but the extension "jpg" on
            // the sent request.
            File.WriteAllText("cheque.jpg", "scan");
            Find<TextBox>(screen, "txtDocument").Text = Path.GetFullPath("cheque.jpg");
            Find<Button>(screen, "btnSend").PerformClick();
            WaitForMessage();

            // Reads back from the local service under the same activation id; exactly one request
            // shows that the refused first send left nothing there.
            RechargeRequest sent = Assert.Single(Online(() => GlobalVariable.WEB_SERVICE_CLIENT.RechargeRequestsGet("RRUI000001")));
            Assert.Equal(500, sent.Amount);
            Assert.Equal("jpg", sent.FileExtension);
            // The refusal comes first and the success second, matching the two clicks.
            Assert.Equal(new[] { "Recharge request not sent. Please choose the document and connect to internet.", "Recharge request sent successfully!!!" }, Messages);
        }

        [Fact]
        public void TransactionHistoryListsTheTransactionsWithTheBalance()
        {
            GlobalVariable.USER = new User { Id = 7 };
            // A credit of 100 and a debit of 30 give 100 - 30 = 70, shown with two decimals both
            // on the landing form and on the history screen.
            GlobalVariable.TRANSACTIONS.Add(new Transaction { DateTime = new DateTime(2026, 1, 2), Type = TransactionType.Credit, Amount = 100 });
            GlobalVariable.TRANSACTIONS.Add(new Transaction { DateTime = new DateTime(2026, 2, 3), Type = TransactionType.Debit, Amount = 30 });
            LandingForm form = Start();
            Assert.Equal("Credits: 70.00", Find<Label>(form, "lblBalance").Text);

            Click(form, "Transaction History");

            // The rows are expected in date order, which is also the order they were added here.
            Assert.Equal(new[] { "Credit", "Debit" }, Column(Shown(form), "dgvType"));
            Assert.Equal("Balance: 70.00", Find<Label>(Shown(form), "lblBalance").Text);
        }

        [Fact]
        public void SentSmsAndEmailListsShowTheirRows()
        {
            GlobalVariable.USER = new User { Id = 7 };
            GlobalVariable.SMSS.Add(new Sms { MobileNumber = 9000000002, Message = "Premium due" });
            GlobalVariable.EMAILS.Add(new Email { EmailId = "meena@mail.com", Subject = "Greetings", Message = "Happy birthday" });
            LandingForm form = Start();

            Click(form, "List", "SMS");
            // Only the message column is checked; it must hold the one SMS seeded above, and the
            // email list the one subject.
            Assert.Equal(new[] { "Premium due" }, Column(Shown(form), "dgvMessage"));

            Click(form, "List", "Email");
            Assert.Equal(new[] { "Greetings" }, Column(Shown(form), "dgvSubject"));
        }
    }
}
