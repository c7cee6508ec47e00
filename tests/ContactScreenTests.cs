/*
 * Tests the contact screens through the landing form: adding, editing and deleting contacts,
 * merging and splitting contacts that hold policies, and managing groups with round trips through
 * Synchronise. It also tests the birthday and anniversary lists. The constructor gives every test
 * a user before Start. Tests that need policies call AddPolicy with the same Doc value for both
 * dates, then change the contact it returns. Assertions check both the GlobalVariable lists and
 * the exact sequence of messages the screens showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Forms;
using Xunit;

namespace Tests
{
    public class ContactScreenTests : UITestBase
    {
        public ContactScreenTests()
        {
            // xUnit makes a new instance for each test, so this runs before every test; the groups
            // test later adds an activation id to this user.
            GlobalVariable.USER = new User { Id = 7, Name = "Ravi Agent" };
        }

        [Fact]
        public void AddEditAndDeleteContactsAndTheAddressbookListsTheRest()
        {
            LandingForm form = Start();
            Click(form, "Add / Edit");
            Control screen = Shown(form);
            Action<string> add = delegate(string name)
            {
                Find<TextBox>(screen, "txtName").Text = name;
                Find<Button>(screen, "btnAdd").PerformClick();
            };

            // "Ab" is two characters, under the three-character minimum, so nothing is added and
            // the first message is the length warning.
            add("Ab");
            Assert.Empty(GlobalVariable.CONTACTS);
            add("Meena");
            add("Suresh");
            // The ids run from 1 because the list started empty.
            Assert.Equal(new long[] { 1, 2 }, GlobalVariable.CONTACTS.Select(c => c.Id));

            // A search with no match empties the name column. Clearing it brings every row back,
            // which the row clicks below rely on.
            Find<TextBox>(screen, "txtSearch").Text = "Ramesh";
            Assert.Empty(Column(screen, "dgvName"));
            Find<TextBox>(screen, "txtSearch").Text = "";

            // Row 0 is Meena. Changing the name to "Me" fails the length check, so neither the
            // name nor the new address may be stored.
            ClickCell(screen, "dgvEdit", 0);
            Find<TextBox>(screen, "txtName").Text = "Me";
            Find<TextBox>(screen, "txtAddress").Text = "12 Hill Road";
            Find<Button>(screen, "btnUpdate").PerformClick();
            Assert.Equal("Meena", GlobalVariable.CONTACTS[0].Name);
            Assert.Equal("", GlobalVariable.CONTACTS[0].Address ?? "");
            Find<TextBox>(screen, "txtName").Text = "Meena Kumari";
            Find<Button>(screen, "btnUpdate").PerformClick();
            // Row 1 is Suresh. Delete only sets IsDeletedByUser on him, and the Single lookup
            // below shows he is still in the list.
            ClickCell(screen, "dgvEdit", 1);
            Find<Button>(screen, "btnDelete").PerformClick();

            Assert.Equal("Meena Kumari", GlobalVariable.CONTACTS.Single(c => c.Id == 1).Name);
            Assert.True(GlobalVariable.CONTACTS.Single(c => c.Id == 2).IsDeletedByUser);
            Assert.Equal(new[] { "Name must be atleast 3 characters long!!!", "Contact Added Successfully!!!", "Contact Added Successfully!!!", "Name must be atleast 3 characters long!!!", "Contact Updated Successfully!!!", "Contact deleted successfully!!!" }, Messages);
            // The addressbook leaves out the flagged contact, so only the renamed Meena is listed.
            Click(form, "Addressbook");
            Assert.Equal(new[] { "Meena Kumari" }, Column(Shown(form), "dgvName"));
        }

        [Fact]
        public void MergeKeepsTheFirstIdMovesARemovedPolicyToANewContactAndDeletesTheOthers()
        {
            // Three policies for two "Meena" entries and a "Meena K", whose first mobile is
            // 9000000002. The assertions below expect the kept contact to have id 1 and hold
            // policies 111111111 and 333333333. Policy 222222222, removed from the merge, should
            // move to a new contact with id 3 that keeps the name Meena, while contact 2 is only
            // flagged as deleted.
            AddPolicy(111111111, "Meena", PolicyMode.Yearly, Doc, Doc).Contact.MobileNumber1 = 9000000001;
            AddPolicy(222222222, "Meena", PolicyMode.Yearly, Doc, Doc);
            AddPolicy(333333333, "Meena K", PolicyMode.Yearly, Doc, Doc).Contact.MobileNumber1 = 9000000002;
            LandingForm form = Start();
            Click(form, "Merge / Split");
            Control screen = Shown(form);
            TreeView all = Find<TreeView>(screen, "tvContactsAll");

            // The nodes are copied to a list first, so the loop does not walk the tree's own node
            // collection while the button clicks run.
            foreach (TreeNode node in all.Nodes.Cast<TreeNode>().ToList())
            {
                all.SelectedNode = node;
                Find<Button>(screen, "btnAddToMerge").PerformClick();
            }
            // The assertions below show that row 1 of the merge grid is policy 222222222.
            ClickCell(screen, "dgvRemove", 1);
            Find<Button>(screen, "btnSave").PerformClick();

            Contact merged = GlobalVariable.POLICYS.Single(p => p.PolicyNumber == 111111111).Contact;
            Assert.Equal(1, merged.Id);
            // The kept contact takes the other contact's first mobile, 9000000002, as its second
            // mobile.
            Assert.Equal(9000000002, merged.MobileNumber2);
            Assert.Equal(1, GlobalVariable.POLICYS.Single(p => p.PolicyNumber == 333333333).Contact.Id);
            Contact split = GlobalVariable.POLICYS.Single(p => p.PolicyNumber == 222222222).Contact;
            Assert.Equal(3, split.Id);
            Assert.Equal("Meena", split.Name);
            Assert.True(GlobalVariable.CONTACTS.Single(c => c.Id == 2).IsDeletedByUser);
            Assert.Equal(new[] { "Contact saved successfully" }, Messages);
        }

        [Fact]
        public void MergeFormFollowsTheContactsLeftInTheMergeList()
        {
            Contact asha = AddPolicy(111111111, "Asha", PolicyMode.Yearly, Doc, Doc).Contact;
            asha.Address = "12 Hill Road, Pune";
            asha.ResidenceLandlineNumber = 20123456;
            asha.MobileNumber1 = 9000000001;
            AddPolicy(222222222, "Bina", PolicyMode.Yearly, Doc, Doc);
            LandingForm form = Start();
            Click(form, "Merge / Split");
            Control screen = Shown(form);
            TreeView all = Find<TreeView>(screen, "tvContactsAll");
            TreeView selected = Find<TreeView>(screen, "tvContactsSelected");
            Action<int> merge = delegate(int index)
            {
                all.SelectedNode = all.Nodes[index];
                Find<Button>(screen, "btnAddToMerge").PerformClick();
            };

            // Asha is added, then Bina. Removing node 0 of the selected tree takes Asha out, so
            // the form must show Bina and empty the address and phone fields that only Asha had.
            merge(0);
            merge(1);
            selected.SelectedNode = selected.Nodes[0];
            Find<Button>(screen, "btnRemoveFromMerge").PerformClick();
            Assert.Equal("Bina", Find<TextBox>(screen, "txtName").Text);
            Assert.Equal("", Find<TextBox>(screen, "txtAddress").Text + Find<TextBox>(screen, "txtResidenceLandLineNumber").Text + Find<TextBox>(screen, "txtMobileNumber1").Text);

            // Bina leaves with her only policy: Asha is saved under her own name.
            merge(0);
            // Bina is added back, then her one policy, row 1, is removed; with only Asha's policy
            // left, the form goes back to Asha's name.
            ClickCell(screen, "dgvRemove", 1);
            Assert.Equal("Asha", Find<TextBox>(screen, "txtName").Text);
            // Holding data004 open with FileShare.None makes this save fail with one "Changes not
            // saved" message. The second save, after the stream is closed, goes through.
            using (new FileStream("data004", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                Find<Button>(screen, "btnSave").PerformClick();
            }
            Assert.StartsWith("Changes not saved: ", Assert.Single(Messages));
            Find<Button>(screen, "btnSave").PerformClick();
            // Asha keeps id 1, and Bina's policy, taken out of the merge, keeps Bina as its
            // contact.
            Contact saved = GlobalVariable.POLICYS[0].Contact;
            Assert.Equal("Asha", saved.Name);
            Assert.Equal(1, saved.Id);
            Assert.Equal("Bina", GlobalVariable.POLICYS[1].Contact.Name);
        }

        [Fact]
        public void ManageGroupsAddsAndRemovesMembersAndGroupsWhichSynchroniseKeeps()
        {
            // The local service stores sent groups and memberships as a whole set rather than
            // merging them. So after the second Synchronise, the deleted group and the removed
            // membership are expected to stay gone.
            StartStandIn();
            GlobalVariable.USER.ActivationId = "GROUPS0001";
            GlobalVariable.CONTACTS.Add(new Contact { Id = 1, Name = "Meena" });
            GlobalVariable.CONTACTS.Add(new Contact { Id = 2, Name = "Suresh" });
            LandingForm form = Start();
            Click(form, "Manage");
            Control screen = Shown(form);

            foreach (string name in new[] { "Family", "Office" })
            {
                Find<TextBox>(screen, "txtGroupName").Text = name;
                Find<Button>(screen, "btnAdd").PerformClick();
            }
            // Group 0 (Family) gets both contacts and group 1 (Office) gets Suresh, giving
            // memberships for contacts 1, 2 and 2.
            Find<ListBox>(screen, "lbGroups").SelectedIndex = 0;
            Find<CheckedListBox>(screen, "clbContacts").SetItemChecked(0, true);
            Find<CheckedListBox>(screen, "clbContacts").SetItemChecked(1, true);
            Find<Button>(screen, "btnSave").PerformClick();
            Find<ListBox>(screen, "lbGroups").SelectedIndex = 1;
            Find<CheckedListBox>(screen, "clbContacts").SetItemChecked(1, true);
            Find<Button>(screen, "btnSave").PerformClick();
            Assert.Equal(new long[] { 1, 2, 2 }, GlobalVariable.CONTACTGROUP_X_CONTACTS.Select(x => x.Contact.Id));
            Click(form, "Synchronise");

            Click(form, "Manage");
            screen = Shown(form);
            // Office is deleted and Suresh is unticked from Family, which leaves Meena in Family
            // as the only membership.
            Find<ListBox>(screen, "lbGroups").SelectedIndex = 1;
            Find<Button>(screen, "btnDelete").PerformClick();
            Find<ListBox>(screen, "lbGroups").SelectedIndex = 0;
            Find<CheckedListBox>(screen, "clbContacts").SetItemChecked(1, false);
            Find<Button>(screen, "btnSave").PerformClick();
            Click(form, "Synchronise");

            ContactGroupXContact membership = Assert.Single(GlobalVariable.CONTACTGROUP_X_CONTACTS);
            Assert.Equal(1, membership.Contact.Id);
            Assert.Equal(1, membership.Group.Id);
            Assert.Equal("Family", Assert.Single(GlobalVariable.CONTACT_GROUPS).Name);

            // Meena is still in Family, so deleting her is refused: she stays unflagged and the
            // message names the group.
            Click(form, "Add / Edit");
            ClickCell(Shown(form), "dgvEdit", 0);
            Find<Button>(Shown(form), "btnDelete").PerformClick();
            Assert.False(GlobalVariable.CONTACTS[0].IsDeletedByUser);
            Assert.Equal("Contact exists in group: Family. \nDelete it from group first to delete it.", Messages.Last());
        }

        [Fact]
        public void BirthdaysAndAnniversariesListTheNextSevenDays()
        {
            // Dates are built from today so the seven-day window holds on any day. Birthdays today
            // (A) and in 6 days (B) are listed, but C's in 7 days is not. Only A's anniversary, in
            // 6 days, is listed; B's in 7 days and C's yesterday are not. D's contact gets no
            // dates here.
            DateTime today = DateTime.Today;
            Contact a = AddPolicy(1, "A", PolicyMode.Yearly, Doc, Doc).Contact;
            a.DOB = today.AddYears(-40);
            a.Anniversary = today.AddDays(6).AddYears(-10);
            Contact b = AddPolicy(2, "B", PolicyMode.Yearly, Doc, Doc).Contact;
            b.DOB = today.AddDays(6).AddYears(-30);
            b.Anniversary = today.AddDays(7).AddYears(-10);
            Contact c = AddPolicy(3, "C", PolicyMode.Yearly, Doc, Doc).Contact;
            c.DOB = today.AddDays(7).AddYears(-30);
            c.Anniversary = today.AddDays(-1).AddYears(-10);
            AddPolicy(4, "D", PolicyMode.Yearly, Doc, Doc);
            LandingForm form = Start();

            Click(form, "Birthdays");
            // The rows are sorted before comparing, so only which policies appear is tested, not
            // their order.
            Assert.Equal(new[] { "1", "2" }, Column(Shown(form), "dgvPolicyNumber").OrderBy(n => n));
            // A was born 40 years ago today, so the age column must show 40 yrs.
            Assert.Contains("40 yrs", Column(Shown(form), "dgvAge"));

            Click(form, "Anniversaries");
            Assert.Equal(new[] { "1" }, Column(Shown(form), "dgvPolicyNumber"));
        }
    }
}
