/*
 * Drives the landing form's policy screens as a user would. Each test fills the GlobalVariable
 * lists, mostly through AddPolicy, then calls Start, clicks a ribbon button and reads the grid of
 * the screen shown in the main panel. Dialogs are answered through WhenShown, which must be
 * registered before the click that opens them, and message box texts are checked through Messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Forms;
using WinUI.Forms.Policy;
using WinUI.Forms.Sms;
using Xunit;

namespace Tests
{
    public class PolicyScreenTests : UITestBase
    {
        /// <summary>
        /// Each test starts with this user in place before Start shows the landing form.
        /// </summary>
        public PolicyScreenTests()
        {
            GlobalVariable.USER = new User { Id = 7, Name = "Ravi Agent" };
        }

        [Fact]
        public void LapsedListsTheLapsedPolicies()
        {
            // The lapsed list comes from POLICY_LAPSEDS and not from the FUP date, so the second
            // policy is not listed even though its FUP is also in the future.
            Policy lapsed = AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc.AddYears(3));
            AddPolicy(222222222, "Suresh", PolicyMode.Yearly, Doc, Doc.AddYears(9));
            // A lapsed record whose policy lost its holder is left out of the list.
            GlobalVariable.POLICY_LAPSEDS.Add(new PolicyLapsed { Policy = new Policy { PolicyNumber = 333333333 } });
            GlobalVariable.POLICY_LAPSEDS.Add(new PolicyLapsed { Policy = lapsed });
            LandingForm form = Start();

            Click(form, "Lapsed");

            Assert.Equal(new[] { "111111111" }, Column(Shown(form), "dgvPolicyNumber"));
            // Serial numbers count only the rows shown, so the holderless record takes no number.
            Assert.Equal(new[] { "1" }, Column(Shown(form), "dgvSNo"));
        }

        [Fact]
        public void GracePeriodIs15DaysForMonthlyAnd30OtherwiseAndLateFeesLeaveOutLapsedPolicies()
        {
            // Worked example of the grace boundaries: monthly at 10 days overdue is in grace and
            // at 15 days has late fees; quarterly at 29 days is in grace and yearly at 30 days has
            // late fees. So the grace period ends on its 15th or 30th day. Policy 5 is in neither
            // list because it is lapsed, and policy 6 is not yet due. Policy 7, 900 days overdue
            // and not marked lapsed, is also in neither list.
            DateTime today = DateTime.Today;
            AddPolicy(1, "A", PolicyMode.Monthly, Doc, today.AddDays(-10));
            AddPolicy(2, "B", PolicyMode.Monthly, Doc, today.AddDays(-15));
            AddPolicy(3, "C", PolicyMode.Quarterly, Doc, today.AddDays(-29));
            AddPolicy(4, "D", PolicyMode.Yearly, Doc, today.AddDays(-30));
            Policy lapsed = AddPolicy(5, "E", PolicyMode.Yearly, Doc, today.AddDays(-40));
            AddPolicy(6, "F", PolicyMode.Yearly, Doc, today.AddDays(30));
            AddPolicy(7, "G", PolicyMode.Yearly, Doc, today.AddDays(-900));
            GlobalVariable.POLICY_LAPSEDS.Add(new PolicyLapsed { Policy = lapsed });
            LandingForm form = Start();

            Click(form, "In Grace Period");
            Assert.Equal(new[] { "1", "3" }, Column(Shown(form), "dgvPolicyNumber"));

            Click(form, "With Late Fees");
            Assert.Equal(new[] { "2", "4" }, Column(Shown(form), "dgvPolicyNumber"));
        }

        [Fact]
        public void SurvivalBenefitsListTheChosenMonth()
        {
            AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc);
            AddPolicy(222222222, "Suresh", PolicyMode.Yearly, Doc, Doc).PlanNo = 75;
            // Only plan 14 has a rule, so the plan 75 policy is never listed. For plan 14, 5 years
            // after the DOC of 10 Mar 2015 gives 10 Mar 2020, and 20 percent of the 200000 sum
            // assured gives 40000.
            GlobalVariable.SB_RULES.Add(new SbRule { PlanNo = 14, YearsAfterDoc = 5, PercentOfSA = 20 });
            LandingForm form = Start();
            Click(form, "S.B.");
            Control screen = Shown(form);

            // Choosing a year and a month refreshes the grid without any button being pressed.
            Find<ComboBox>(screen, "cbYear").SelectedItem = 2020;
            Find<ComboBox>(screen, "cbMonth").SelectedItem = Month.March;
            Assert.Equal(new[] { "111111111" }, Column(screen, "dgvPolicyNumber"));
            Assert.Equal(new[] { "10 Mar 2020" }, Column(screen, "dgvSB_Date"));
            Assert.Equal(new[] { "40000" }, Column(screen, "dgvSB_Amount"));

            Find<ComboBox>(screen, "cbMonth").SelectedItem = Month.April;
            Assert.Empty(Column(screen, "dgvPolicyNumber"));
        }

        [Fact]
        public void MaturityListsThePoliciesWithTheirMaturityDate()
        {
            Policy policy = AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc);
            // The maturity date is read from the PolicyMaturity record, not worked out from the
            // term.
            GlobalVariable.POLICY_MATURITYS.Add(new PolicyMaturity { Policy = policy, MaturityDate = new DateTime(2035, 3, 10) });
            LandingForm form = Start();

            Click(form, "Maturity");

            Assert.Equal(new[] { "111111111" }, Column(Shown(form), "dgvPolicyNumber"));
            Assert.Equal(new[] { "10 Mar 2035" }, Column(Shown(form), "dgvD_O_M"));
        }

        [Fact]
        public void CalendarListsThePremiumsDueInTheChosenMonthWithinTheTerm()
        {
            // Monthly with a term of 1 year from 15 Jan 2020 has its last due on 15 Dec 2020, so
            // nothing is due in January 2021. Yearly with a term of 5 from 2018 falls due in March
            // 2022 but not in March 2023. Single is due only in its first month, June 2021.
            AddPolicy(1, "Monthly", PolicyMode.Monthly, new DateTime(2020, 1, 15), Doc).Term = 1;
            AddPolicy(2, "Yearly", PolicyMode.Yearly, new DateTime(2018, 3, 10), Doc).Term = 5;
            AddPolicy(3, "Single", PolicyMode.Single, new DateTime(2021, 6, 1), Doc).Term = 10;
            LandingForm form = Start();
            Click(form, "Calendar");
            Control screen = Shown(form);
            // Picks a year and month, then joins each row's number and due date so that a whole
            // month can be compared as one string.
            Func<int, Month, string> dueIn = delegate(int year, Month month)
            {
                Find<ComboBox>(screen, "cbYear").SelectedItem = year;
                Find<ComboBox>(screen, "cbMonth").SelectedItem = month;
                return string.Join(",", Column(screen, "dgvPolicyNumber").Zip(Column(screen, "dgvDue_Date"), (number, date) => number + " " + date));
            };

            Assert.Equal("1 15 Dec 2020", dueIn(2020, Month.December));
            Assert.Equal("(1)", Find<Label>(screen, "lblPolicyCount").Text);
            Assert.Equal("", dueIn(2021, Month.January));
            Assert.Equal("2 10 Mar 2022", dueIn(2022, Month.March));
            Assert.Equal("", dueIn(2023, Month.March));
            Assert.Equal("3 01 Jun 2021", dueIn(2021, Month.June));
            Assert.Equal("", dueIn(2022, Month.June));
        }

        [Fact]
        public void SearchFindsPoliciesByNumberOrHolderName()
        {
            // Search matches a part of the policy number, such as 4567, and matches the holder
            // name without regard to case. An empty box lists every policy.
            AddPolicy(123456789, "Meena Kumari", PolicyMode.Yearly, Doc, Doc);
            AddPolicy(987654321, "Suresh", PolicyMode.Yearly, Doc, Doc);
            LandingForm form = Start();
            Click(form, "Search");
            Control screen = Shown(form);

            Assert.Equal(2, Column(screen, "dgvPolicyNumber").Count);
            Find<TextBox>(screen, "txtSearch").Text = "4567";
            Assert.Equal(new[] { "123456789" }, Column(screen, "dgvPolicyNumber"));
            Find<TextBox>(screen, "txtSearch").Text = "SURESH";
            Assert.Equal(new[] { "987654321" }, Column(screen, "dgvPolicyNumber"));
        }

        [Fact]
        public void DetailsShowThePolicyAndItsHolder()
        {
            Policy policy = AddPolicy(123456789, "Meena Kumari", PolicyMode.Half_Yearly, Doc, Doc);
            policy.Contact.MobileNumber1 = 9000000002;
            LandingForm form = Start();
            Click(form, "Search");
            string shown = null;
            // The answer reads the dialog's fields and closes it, so ClickCell returns with shown
            // filled in.
            WhenShown<DetailsUI>(delegate(DetailsUI dialog)
            {
                shown = string.Join("|", new[] { "txtPolicynumber", "txtMode", "txtDOC", "txtName", "txtMobile1" }.Select(name => Find<TextBox>(dialog, name).Text));
                dialog.Close();
            });

            ClickCell(Shown(form), "dgvViewDetails", 0);

            // Half_Yearly is shown with a space, and the DOC is shown as day, short month name and
            // year.
            Assert.Equal("123456789|Half Yearly|10 Mar 2015|Meena Kumari|9000000002", shown);
        }

        [Fact]
        public void SendSmsSendsTheFilledTemplateThroughTheServiceAndNeedsAMobileNumber()
        {
            StartStandIn();
            GlobalVariable.USER.ActivationId = "SEND000001";
            // The two quoted placeholders are replaced by the holder's name and the premium, which
            // is written with two decimals, for example 2500 becomes 2500.00.
            GlobalVariable.ALERT_TEMPLATES.Add(new AlertTemplate { AlertSubType = new AlertSubType { Id = 1, Name = "Premium due" }, Text = "Dear ''CONTACT_NAME'', ''POLICY_PREMIUM'' is due." });
            // Meena has only a second mobile number, and the SMS goes to it. Suresh has none.
            AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc).Contact.MobileNumber2 = 9000000002;
            AddPolicy(222222222, "Suresh", PolicyMode.Yearly, Doc, Doc);
            LandingForm form = Start();
            Click(form, "Search");
            // Sending closes the dialog; a refused one stays open until closed.
            WhenShown(delegate(SendUI dialog)
            {
                Find<ComboBox>(dialog, "cbTemplate").SelectedIndex = 0;
                Find<Button>(dialog, "btnSend").PerformClick();
            });
            ClickCell(Shown(form), "dgvSendSMS", 0);
            // The second dialog, for Suresh, is closed by hand because the refused send leaves it
            // open.
            WhenShown(delegate(SendUI dialog)
            {
                Find<ComboBox>(dialog, "cbTemplate").SelectedIndex = 0;
                Find<Button>(dialog, "btnSend").PerformClick();
                dialog.Close();
            });
            ClickCell(Shown(form), "dgvSendSMS", 1);

            // Only one SMS is stored locally, and the service returns exactly one SMS with the
            // same Id.
            Sms sms = Assert.Single(GlobalVariable.SMSS);
            Assert.Equal("Dear Meena, 2500.00 is due.", sms.Message);
            Assert.Equal(9000000002, sms.MobileNumber);
            Assert.Equal(sms.Id, Assert.Single(Online(() => GlobalVariable.WEB_SERVICE_CLIENT.SmssGet("SEND000001"))).Id);
            Assert.Equal(new[] { "SMS sent to 9000000002", "The policy holder has no 10 digit mobile number." }, Messages);
        }

        [Fact]
        public void UpdateWizardStoresATenDigitNumberAndKeepsTheEmailWhenTheTypedOneIsInvalid()
        {
            LandingForm form = Start();
            // With no policy to show, Save and next has nothing to store.
            Click(form, "Update Wizard");
            Find<MaskedTextBox>(Shown(form), "txtPhone1").Text = "9876543210";
            Find<Button>(Shown(form), "btnSaveNext").PerformClick();

            // Clicking Update Wizard again reloads the screen, which now shows the first of the
            // two policies.
            AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc).Contact.EmailId1 = "meena@mail.com";
            AddPolicy(222222222, "Suresh", PolicyMode.Yearly, Doc, Doc);
            Click(form, "Update Wizard");
            Control screen = Shown(form);

            Find<MaskedTextBox>(screen, "txtPhone1").Text = "9876543210";
            // An address without the form of an email is not stored, so the contact keeps the one
            // it had.
            Find<TextBox>(screen, "txtEmail1").Text = "meena at mail";
            Find<Button>(screen, "btnSaveNext").PerformClick();

            Contact contact = GlobalVariable.POLICYS[0].Contact;
            Assert.Equal(9876543210, contact.MobileNumber1);
            Assert.Equal("meena@mail.com", contact.EmailId1);
            // Saving writes the edit to the encrypted data008 file straight away, and Decrypt
            // shows the new number in it.
            Assert.Contains("9876543210", DA.LocalDA.Decrypt(File.ReadAllText("data008")));

            // Stepped back, the policy on screen takes the edit.
            Find<Button>(screen, "btnPrevious").PerformClick();
            Find<MaskedTextBox>(screen, "txtPhone1").Text = "9876543211";
            // Holding data008 open without sharing makes this save fail and report the failure.
            // The earlier saves showed no message box, so this is the only message.
            using (new FileStream("data008", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Find<Button>(screen, "btnSaveNext").PerformClick();
            }
            Assert.StartsWith("Changes not saved: ", Assert.Single(Messages));
            // With the file released, the retry's number ends up on the first policy, and the
            // second policy's first mobile number stays 0.
            Find<Button>(screen, "btnSaveNext").PerformClick();
            Assert.Equal(9876543211, GlobalVariable.POLICYS[0].Contact.MobileNumber1);
            Assert.Equal(0, GlobalVariable.POLICYS[1].Contact.MobileNumber1);
        }
    }
}
