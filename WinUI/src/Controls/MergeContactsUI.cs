/*
 * Lets the user merge several contacts into one, working on the shared lists
 * GlobalVariable.POLICYS and GlobalVariable.CONTACTS. The left tree lists contacts found through
 * policies and is filtered by the search box. The add and remove buttons move contacts into a
 * right-hand merge tree, and every change there reruns RefreshFinalContact, which fills the
 * editable form and the policy grid from the merge tree in order. Clicking X in the grid drops a
 * policy from both the grid and the merge tree. Save reads the form and the grid, relinks policies
 * in place, flags the other contacts, calls LocalBL.Sync and, only if that succeeds, empties the
 * merge list and rebuilds the screen. Tree nodes carry their Contact or Policy in Tag, and contact
 * nodes are named "tvC" plus the Id; the handlers use both to tell node kinds apart and to find
 * duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.com.BrateNix.Lic.V1;
using WinUI.Controls;
using Common;
using BL;

namespace WinUI.Controls
{
    /// <summary>
    /// Screen for merging duplicate contacts. The first contact in the selected tree keeps its Id,
    /// the others are flagged as deleted, and each policy either follows the merged contact or
    /// moves to a fresh contact.
    /// </summary>
    public class MergeContactsUI : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Fixed-size container for every control. MergeContactsUI_Resize recentres it rather than
        /// stretching it.
        /// </summary>
        private Panel pnl;
        private TextBox txtSearchName;
        /// <summary>
        /// Merge list. Its top-level nodes, in order, are the contacts read by RefreshFinalContact
        /// and btnSave_Click, so the first node added decides the surviving Id and the name shown.
        /// </summary>
        private TreeView tvContactsSelected;
        private Button btnAddToMerge;
        /// <summary>
        /// Browse tree, rebuilt by RefreshTvContactsAll on load, on search and after a save. Its
        /// policy children carry no Tag.
        /// </summary>
        private TreeView tvContactsAll;
        private Button btnRemoveFromMerge;
        private Button btnSave;
        private Button btnSearchName;
        private DateTimePicker dtpAnniversary;
        private Label lblSelectedContactsHeader;
        private Label lblFinalContact;
        private DateTimePicker dtpDOB;
        private Label lblName;
        private TextBox txtAddress;
        private TextBox txtEmailId2;
        private TextBox txtEmailId1;
        private Label lblMobileNumber1;
        private TextBox txtOfficeLandLineNumber;
        private Label lblMobileNumber2;
        private TextBox txtResidenceLandLineNumber;
        private Label lblResidenceLandlineNumber;
        private TextBox txtMobileNumber2;
        private Label lblOfficeLandLineNumber;
        private TextBox txtMobileNumber1;
        private Label lblEmailId1;
        private TextBox txtName;
        private Label lblEmailId2;
        private CheckBox chbIsAnniversaryAlertAutomatic;
        private Label lblAddress;
        private CheckBox chbIsBirthdayAlertAutomatic;
        private CheckBox chbIsFestivalAlertAutomatic;
        private Label lblDgvPolicysHeader;
        /// <summary>
        /// Rows are the policies that will follow the merged contact on save. The grid is read-only
        /// and has no new-row line, so every row carries a Policy in its dgvRemove cell Tag.
        /// </summary>
        private DataGridView dgvPolicys;
        private DataGridViewTextBoxColumn dgvPolicyNumber;
        private DataGridViewTextBoxColumn dgvPremium;
        private DataGridViewTextBoxColumn dgvMode;
        private DataGridViewImageColumn dgvRemove;
        /// <summary>
        /// With either date box unchecked, Save writes DateTime.MinValue for that date.
        /// </summary>
        private CheckBox chbAnniversary;
        private CheckBox chbDOB;

        public MergeContactsUI()
        {
            // Builds the controls and attaches the event handlers, including Load, which fills the
            // left tree.
            InitializeComponent();
        }

        private void MergeContactsUI_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            // The global list itself is passed, so it also ends up sorted by policy number.
            RefreshTvContactsAll(GlobalVariable.POLICYS);
        }

        /// <summary>
        /// Builds one node per distinct contact Id, sorted by name, with that contact's policies as
        /// children sorted by number. The passed list is sorted in place.
        /// </summary>
        private void RefreshTvContactsAll(List<Policy> policys)
        {
            tvContactsAll.Nodes.Clear();

            // Gets one Contact per distinct Id. The Contact of the first policy seen for an Id is
            // the object kept, and it becomes the node Tag.
            List<Contact> contacts = new List<Contact>();
            bool listed = false;

            foreach (Policy policy in policys)
            {
                listed = false;

                foreach(Contact c in contacts)
                {
                    // Contacts are matched by Id, not by object.
                    if(c.Id == policy.Contact.Id)
                    {
                        listed = true;
                        break;
                    }
                }

                if(!listed)
                {
                    contacts.Add(policy.Contact);
                }
            }

            // Sorting before the nodes are built puts each contact's children in policy-number
            // order.
            policys.Sort(delegate(Policy x, Policy y) { return x.PolicyNumber.CompareTo(y.PolicyNumber); });
            contacts.Sort(delegate(Contact x, Contact y) { return x.Name.CompareTo(y.Name); });


            TreeNode node;

            foreach (Contact contact in contacts)
            {
                node = new TreeNode();
                // The "tvC" prefix on the name is what btnAddToMerge uses to tell contact nodes
                // from policy child nodes. Policy children here have no name.
                node.Name = "tvC" + contact.Id;
                node.Text = contact.Name;
                node.Tag = contact;

                foreach (Policy policy in policys)
                {
                    if (policy.Contact.Id == contact.Id)
                    {
                        // Child text joins the number, the premium to two decimals and the mode
                        // name with underscores shown as spaces, so a premium of 1500 shows as
                        // "Rs.1500.00".
                        node.Nodes.Add(new TreeNode() { Text = policy.PolicyNumber + "  Rs." + policy.Premium.ToString("0.00") + "  " + policy.Mode.ToString().Replace("_", " "), ForeColor = Color.Blue });
                    }
                }

                node.Expand();
                tvContactsAll.Nodes.Add(node);
            }

            // With no contacts, for example when a search matches nothing, indexing Nodes[0]
            // throws. The catch leaves the tree with no selection.
            try
            {
                tvContactsAll.SelectedNode = tvContactsAll.Nodes[0];
            }
            catch
            {

            }
        }

        private void btnAddToMerge_Click(object sender, EventArgs e)
        {
            // Nothing is selected when the tree is empty, for example after a search that matches
            // nothing.
            if(tvContactsAll.SelectedNode == null)
            {
                MessageBox.Show("Please select a contact to Merge");
                return;
            }

            Contact contact;

            // A selected policy node stands for its parent contact.
            if (tvContactsAll.SelectedNode.Name.Contains("tvC"))
            {
                contact = tvContactsAll.SelectedNode.Tag as Contact;
            }
            else
            {
                // Policy nodes in this tree are only one level deep, so Parent is always the
                // contact node.
                contact = tvContactsAll.SelectedNode.Parent.Tag as Contact;
            }

            AddNodeToTVContactsSelected(contact);
        }

        /// <summary>
        /// A contact already in the merge list is ignored, matched by node name.
        /// </summary>
        private void AddNodeToTVContactsSelected(Contact contact)
        {
            foreach (TreeNode node in tvContactsSelected.Nodes)
            {
                // Without this check, Save would treat a second copy of the same Id as another
                // contact to flag as deleted.
                if (node.Name == "tvC" + contact.Id)
                {
                    return;
                }
            }
            
            {
                // This sorts the global list itself, not a copy.
                List<Policy> policys = GlobalVariable.POLICYS;
                policys.Sort(delegate(Policy x, Policy y) { return x.PolicyNumber.CompareTo(y.PolicyNumber); });

                TreeNode node = new TreeNode();
                // Uses the same naming as the left tree, so the duplicate check above matches on
                // it.
                node.Name = "tvC" + contact.Id;
                node.Text = contact.Name;
                node.Tag = contact;

                foreach (Policy policy in policys)
                {
                    if (policy.Contact.Id == contact.Id)
                    {
                        // Unlike the left tree, policy nodes here carry the Policy in Tag. The
                        // remove logic and dgvPolicys_CellClick rely on this.
                        node.Nodes.Add(new TreeNode() { Text = policy.PolicyNumber + "  Rs." + policy.Premium.ToString("0.00") + "  " + policy.Mode.ToString().Replace("_", " "), ForeColor = Color.Blue, Tag = policy });
                    }
                }

                node.Expand();
                // Appended at the end, so contacts keep the order in which they were added.
                tvContactsSelected.Nodes.Add(node);

                // Rebuilds the form and the grid, discarding any edits typed into the form so far.
                RefreshFinalContact();
            }
        }

        private void RemoveNodeFromTVContactsSelected()
        {
            if (tvContactsSelected.SelectedNode == null)
            {
                MessageBox.Show("Please select a contact to remove from Merge list");
                return;
            }

            // Only contact nodes have a Contact Tag. Selecting a policy node removes its whole
            // contact.
            if (tvContactsSelected.SelectedNode.Tag is Contact)
            {
                // Removing the first node makes the next contact the one whose Id and name
                // survive.
                tvContactsSelected.Nodes.Remove(tvContactsSelected.SelectedNode);
            }
            else
            {
                tvContactsSelected.Nodes.Remove(tvContactsSelected.SelectedNode.Parent);
            }

            RefreshFinalContact();
        }

        private void btnRemoveFromMerge_Click(object sender, EventArgs e)
        {
            RemoveNodeFromTVContactsSelected();
        }

        /// <summary>
        /// Fills the merged-contact form from every contact in the selected tree, in tree order,
        /// and lists all of their policies.
        /// </summary>
        private void RefreshFinalContact()
        {
            // Every top-level node of the merge tree is a contact node, so each Tag is a Contact.
            List<Contact> lstContacts = new List<Contact>();
            
            foreach(TreeNode node in tvContactsSelected.Nodes)
            {
                lstContacts.Add(node.Tag as Contact);
            }

            dgvPolicys.Rows.Clear();
            // Below, these fields are filled only from a contact that has them, so what a contact
            // no longer in the list gave is cleared first.
            txtMobileNumber1.Clear();
            txtMobileNumber2.Clear();
            txtResidenceLandLineNumber.Clear();
            txtOfficeLandLineNumber.Clear();
            txtEmailId1.Clear();
            txtEmailId2.Clear();
            txtAddress.Clear();
            
            if(lstContacts.Count == 0)
            {
                txtName.Clear();
                dtpDOB.Value = DateTime.Today;
                dtpAnniversary.Value = DateTime.Today;
                chbDOB.Checked = false;
                chbAnniversary.Checked = false;
                // The chained assignment sets all three alert boxes to true.
                chbIsFestivalAlertAutomatic.Checked = chbIsBirthdayAlertAutomatic.Checked = chbIsAnniversaryAlertAutomatic.Checked = true;

                return;
            }

            // The name always comes from the first selected contact.
            txtName.Text = lstContacts[0].Name;

            List<string> lstMobileNumbers = new List<string>();
            List<string> lstEmailIds = new List<string>();

            bool dobFilled = false;
            bool anniversaryFilled = false;

            {
                // For example, with contact A (no DOB) followed by B (DOB set), the box ends
                // checked with B's date. With B followed by A, it also stays checked with B's
                // date.
                foreach (Contact c in lstContacts)
                {
                    // Year 1 means no date. Once a real date is found, a later contact without one
                    // does not uncheck the box. The last contact that has a date wins.
                    if (c.DOB.Year == 1)
                    {
                        if (!dobFilled)
                        {
                            chbDOB.Checked = false;
                        }
                    }
                    else
                    {
                        chbDOB.Checked = true;
                        // Only real dates are written to the picker. DateTimePicker rejects a
                        // value below its MinDate, and year 1 is below it.
                        dtpDOB.Value = c.DOB;
                        dobFilled = true;
                    }

                    if (c.Anniversary.Year == 1)
                    {
                        if (!anniversaryFilled)
                        {
                            chbAnniversary.Checked = false;
                        }
                    }
                    else
                    {
                        chbAnniversary.Checked = true;
                        dtpAnniversary.Value = c.Anniversary;
                        anniversaryFilled = true;
                    }

                    // A landline counts only with more than 5 digits. The last contact that has
                    // one wins.
                    if (c.ResidenceLandlineNumber.ToString().Length > 5)
                    {
                        // For example, 123456 has six digits and is shown, while 0, which Save
                        // stores for a blank box, becomes "0" and is skipped.
                        txtResidenceLandLineNumber.Text = c.ResidenceLandlineNumber.ToString();
                    }
                    if (c.OfficeLandlineNumber.ToString().Length > 5)
                    {
                        txtOfficeLandLineNumber.Text = c.OfficeLandlineNumber.ToString();
                    }
                    // Only 10-digit mobile numbers are kept, without duplicates and in first-seen
                    // order, and only the first two fill the boxes. For example, A(9000000001, 0)
                    // and B(9000000001, 9000000002) give Mobile 1 = 9000000001 and Mobile 2 =
                    // 9000000002.
                    if (c.MobileNumber1.ToString().Length == 10)
                    {
                        if (!lstMobileNumbers.Contains(c.MobileNumber1.ToString()))
                        {
                            lstMobileNumbers.Add(c.MobileNumber1.ToString());
                        }
                    }
                    if (c.MobileNumber2.ToString().Length == 10)
                    {
                        if (!lstMobileNumbers.Contains(c.MobileNumber2.ToString()))
                        {
                            lstMobileNumbers.Add(c.MobileNumber2.ToString());
                        }
                    }
                    if (c.EmailId1 != null && c.EmailId1.Length > 0)
                    {
                        if(!lstEmailIds.Contains(c.EmailId1))
                        {
                            lstEmailIds.Add(c.EmailId1);
                        }
                    }
                    if (c.EmailId2 != null && c.EmailId2.Length > 0)
                    {
                        if (!lstEmailIds.Contains(c.EmailId2))
                        {
                            lstEmailIds.Add(c.EmailId2);
                        }
                    }
                    // An address counts only when longer than 10 characters. The last such address
                    // wins.
                    if (c.Address != null && c.Address.Length > 10)
                    {
                        txtAddress.Text = c.Address;
                    }
                }

                // Mobile numbers and emails beyond the first two are not shown, so Save does not
                // keep them.
                if (lstMobileNumbers.Count > 0)
                {
                    txtMobileNumber1.Text = lstMobileNumbers[0];
                }
                if (lstMobileNumbers.Count > 1)
                {
                    txtMobileNumber2.Text = lstMobileNumbers[1];
                }
                if (lstEmailIds.Count > 0)
                {
                    txtEmailId1.Text = lstEmailIds[0];
                }
                if (lstEmailIds.Count > 1)
                {
                    txtEmailId2.Text = lstEmailIds[1];
                }

                // Alert flags always start as on, whatever the merged contacts had.
                chbIsFestivalAlertAutomatic.Checked = chbIsBirthdayAlertAutomatic.Checked = chbIsAnniversaryAlertAutomatic.Checked = true;

                // The matching policies are collected first, each added at most once, and then
                // written to the grid.
                List<Policy> policys = new List<Policy>();

                // Rows follow the order of GlobalVariable.POLICYS. A policy is added once even
                // when several contacts are checked.
                foreach (Policy p in GlobalVariable.POLICYS)
                {                    
                    foreach (Contact c in lstContacts)
                    {
                        if (c.Id == p.Contact.Id)
                        {
                            policys.Add(p);
                            break;
                        }
                    }
                }

                foreach (Policy p in policys)
                {
                    dgvPolicys.Rows.Add();
                    // The column names looked up here must match the Name values set in
                    // InitializeComponent. Each cell goes in the last row, the one just added.
                    dgvPolicys[dgvPolicys.Columns["dgvPolicyNumber"].Index, dgvPolicys.Rows.Count - 1].Value = p.PolicyNumber;
                    dgvPolicys[dgvPolicys.Columns["dgvPremium"].Index, dgvPolicys.Rows.Count - 1].Value = p.Premium.ToString("0.00");
                    // The mode cell shows the text from PolicyBL.ModeToSmall, not the mode text
                    // used in the trees.
                    dgvPolicys[dgvPolicys.Columns["dgvMode"].Index, dgvPolicys.Rows.Count - 1].Value = PolicyBL.ModeToSmall(p.Mode);
                    // Save and the remove click read the Policy back from this cell's Tag.
                    dgvPolicys[dgvPolicys.Columns["dgvRemove"].Index, dgvPolicys.Rows.Count - 1].Value = Properties.Resources.delete_16;
                    dgvPolicys[dgvPolicys.Columns["dgvRemove"].Index, dgvPolicys.Rows.Count - 1].Tag = p;
                }
            }
        }

        /// <summary>
        /// Case-insensitive substring match on contact name. Empty text matches every policy.
        /// </summary>
        private void txtSearchName_TextChanged(object sender, EventArgs e)
        {
            // A new list is filtered, so RefreshTvContactsAll sorts this copy and not the global
            // list.
            List<Policy> policys = new List<Policy>();

            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                if (policy.Contact.Name.ToLower().Contains(txtSearchName.Text.ToLower()))
                {
                    policys.Add(policy);
                }
            }

            // A search changes only the left tree. The merge tree and the form are left as they
            // are.
            RefreshTvContactsAll(policys);
        }

        private void MergeContactsUI_Resize(object sender, EventArgs e)
        {
            // Keeps the fixed-size panel centred. The offset goes negative when the control is
            // smaller than the panel.
            pnl.Location = new Point((this.Width - pnl.Width) / 2, (this.Height - pnl.Height) / 2);
        }

        /// <summary>
        /// Builds a new Contact from the form rather than editing an existing one. It reuses the Id
        /// of the first selected contact, so every policy already linked to that Id still matches
        /// it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Built from the merge tree in node order, so contacts[0] is the contact whose Id
            // survives.
            List<Contact> contacts = new List<Contact>();

            foreach (TreeNode node in tvContactsSelected.Nodes)
            {
                contacts.Add(node.Tag as Contact);
            }

            if (contacts.Count == 0)
            {
                MessageBox.Show("No contact selected.");
                return;
            }

            {
                Contact newContact = new Contact();

                newContact.Id = contacts[0].Id;
                // The name comes from the form, so the user may have changed it from the first
                // contact's name.
                newContact.Name = txtName.Text.Trim();
                // Year 1 is the "no date" marker. RefreshFinalContact reads a Year of 1 back as
                // unset.
                newContact.DOB = chbDOB.Checked ? dtpDOB.Value : DateTime.MinValue;
                newContact.Anniversary = chbAnniversary.Checked ? dtpAnniversary.Value : DateTime.MinValue;
                // Empty, non-numeric or out-of-range text becomes 0. A 0 later fails the length
                // checks in RefreshFinalContact, because "0" has one digit.
                try
                {
                    newContact.MobileNumber1 = long.Parse(txtMobileNumber1.Text.Trim());
                }
                catch
                {
                    newContact.MobileNumber1 = 0;
                }
                try
                {
                    newContact.MobileNumber2 = long.Parse(txtMobileNumber2.Text.Trim());
                }
                catch
                {
                    newContact.MobileNumber2 = 0;
                }
                try
                {
                    newContact.ResidenceLandlineNumber = long.Parse(txtResidenceLandLineNumber.Text.Trim());
                }
                catch
                {
                    newContact.ResidenceLandlineNumber = 0;
                }
                try
                {
                    newContact.OfficeLandlineNumber = long.Parse(txtOfficeLandLineNumber.Text.Trim());
                }
                catch
                {
                    newContact.OfficeLandlineNumber = 0;
                }
                // Email and address text is only trimmed. An empty box stores an empty string.
                newContact.EmailId1 = txtEmailId1.Text.Trim();
                newContact.EmailId2 = txtEmailId2.Text.Trim();
                newContact.Address = txtAddress.Text.Trim();
                newContact.IsAnniversaryAlertAutomatic = chbIsAnniversaryAlertAutomatic.Checked;
                newContact.IsBirthdayAlertAutomatic = chbIsBirthdayAlertAutomatic.Checked;
                newContact.IsFestivalAlertAutomatic = chbIsFestivalAlertAutomatic.Checked;

                // The replacement keeps the same Id, so the loop below still finds the first
                // contact's policies through contacts[0].
                contacts[0] = newContact;

                {
                    List<Policy> policys = new List<Policy>();

                    // The Tag of the dgvRemove cell holds the Policy. Only rows still in the grid
                    // stay with the merged contact.
                    foreach(DataGridViewRow row in dgvPolicys.Rows)
                    {
                        // Policies removed with X are absent here even when their contact is still
                        // in the merge list.
                        policys.Add(dgvPolicys[dgvPolicys.Columns["dgvRemove"].Index, row.Index].Tag as Policy);
                    }

                    // Policies are matched by PolicyNumber against the global list, so the shared
                    // Policy objects are the ones changed.
                    foreach (Policy finalPolicy in policys)
                    {
                        foreach(Policy p in GlobalVariable.POLICYS)
                        {
                            if(p.PolicyNumber == finalPolicy.PolicyNumber)
                            {
                                // Every kept policy now points to the one newContact object,
                                // whatever contact it had before.
                                p.Contact = newContact;
                                break;
                            }
                        }
                    }

                    {
                        // Any policy of a selected contact that was removed from the grid gets its
                        // own new contact. That contact copies only the name and uses a fresh
                        // local Id.
                        bool kept = false;

                        // contacts[0] is now newContact, which has the first contact's Id, so the
                        // first contact's removed policies are found here as well.
                        foreach (Contact c in contacts)
                        {
                            foreach (Policy p in GlobalVariable.POLICYS)
                            {
                                // Policies relinked above now carry the first contact's Id. For
                                // later contacts, only their removed policies still match here;
                                // for the first contact, kept policies match too and the check
                                // below skips them.
                                if (p.Contact.Id == c.Id)
                                {
                                    // Reset for each policy, so one kept policy does not mark the
                                    // next one as kept.
                                    kept = false;

                                    foreach(Policy p1 in policys)
                                    {
                                        if(p.PolicyNumber == p1.PolicyNumber)
                                        {
                                            kept = true;
                                            break;
                                        }
                                    }

                                    if(!kept)
                                    {
                                        Contact cNew = new Contact();
                                        cNew.Id = BL.ContactBL.GetNewContactLocalId();
                                        cNew.Name = c.Name;

                                        // The new contact is added to GlobalVariable.CONTACTS as
                                        // well as being linked from the policy.
                                        GlobalVariable.CONTACTS.Add(cNew);
                                        p.Contact = cNew;
                                    }
                                }
                            }
                        }
                    }
                }

                // Starts at 1 because the first contact's Id lives on as the merged contact.
                for (int i = 1; i < contacts.Count; i++)
                {
                    // Matched by Id against the global list, so the stored Contact objects are the
                    // ones flagged. An Id not found there is skipped.
                    foreach (Contact contact in GlobalVariable.CONTACTS)
                    {
                        if (contacts[i].Id == contact.Id)
                        {
                            contact.IsDeletedByUser = true;
                            break;
                        }
                    }
                }

                // A failed save is told, and the merge list stays for another try.
                try
                {
                    LocalBL.Sync();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Changes not saved: " + ex.Message);
                    return;
                }

                // Reached only after a successful sync.
                tvContactsSelected.Nodes.Clear();
                // Clearing a non-empty search box raises TextChanged, which rebuilds the tree.
                // When the box is already empty no event fires, so the tree is rebuilt here.
                if (txtSearchName.Text == "")
                {
                    // Rebuilt from the global list as relinked by this save, so each policy now
                    // appears under its new contact.
                    RefreshTvContactsAll(GlobalVariable.POLICYS);
                }
                else
                {
                    txtSearchName.Clear();
                }
                // With the selected tree now empty, this resets the form to its defaults.
                RefreshFinalContact();

                // Shown once the screen has been reset.
                MessageBox.Show("Contact saved successfully");
            }
        }

        private void btnSearchName_Click(object sender, EventArgs e)
        {
            // Search reruns the same filter as typing.
            txtSearchName_TextChanged(txtSearchName, new EventArgs());
        }

        /// <summary>
        /// RowIndex is -1 for the header row, so header clicks are skipped.
        /// </summary>
        private void dgvPolicys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception inside the handler is caught and ignored, so a failed click leaves the
            // grid and the tree as they were at that point.
            try
            {
                if(e.RowIndex >= 0)
                {
                    // Only clicks in the X column act. Clicks on other cells do nothing.
                    if(e.ColumnIndex == dgvPolicys.Columns["dgvRemove"].Index)
                    {
                        Policy policy = dgvPolicys[e.ColumnIndex, e.RowIndex].Tag as Policy;

                        // Removes the policy from the grid and from the selected tree. A contact
                        // whose only policy was removed leaves the tree, so Save neither keeps nor
                        // deletes that contact, and the form is filled anew from the others.
                        // Each loop stops at its match, as a removal changes the nodes it walks.
                        dgvPolicys.Rows.Remove(dgvPolicys.Rows[e.RowIndex]);

                        foreach(TreeNode node in tvContactsSelected.Nodes)
                        {
                            // The contact node is found by the Id of the policy's Contact.
                            if ((node.Tag as Contact).Id == policy.Contact.Id)
                            {
                                // With one child left, the clicked policy was the contact's last
                                // one.
                                if (node.Nodes.Count == 1)
                                {
                                    tvContactsSelected.Nodes.Remove(node);
                                    // RefreshFinalContact refills the grid from every policy in
                                    // GlobalVariable.POLICYS that belongs to a remaining contact,
                                    // not from the tree's children, and resets the form fields.
                                    RefreshFinalContact();
                                }
                                else
                                {
                                    foreach (TreeNode nd in node.Nodes)
                                    {
                                        // Policy children in the merge tree carry a Policy Tag, so
                                        // the match is by policy number.
                                        if((nd.Tag as Policy).PolicyNumber == policy.PolicyNumber)
                                        {
                                            node.Nodes.Remove(nd);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The picker is hidden while unchecked. Save then stores Year 1 instead of the picker
        /// value.
        /// </summary>
        private void chbDOB_CheckedChanged(object sender, EventArgs e)
        {
            dtpDOB.Visible = chbDOB.Checked;
        }

        private void chbAnniversary_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same rule as chbDOB_CheckedChanged: unchecked hides the picker, and Save
            // stores DateTime.MinValue.
            dtpAnniversary.Visible = chbAnniversary.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components is disposed only when disposing is true and it has been created.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires every control. Both date boxes start checked and the alert
        /// boxes start unchecked until RefreshFinalContact sets them. Handlers are attached for
        /// Load, Resize, the search text, the four buttons, grid cell clicks and the two date
        /// boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl = new Panel();
            this.chbAnniversary = new CheckBox();
            this.chbDOB = new CheckBox();
            this.dgvPolicys = new DataGridView();
            this.dgvPolicyNumber = new DataGridViewTextBoxColumn();
            this.dgvPremium = new DataGridViewTextBoxColumn();
            this.dgvMode = new DataGridViewTextBoxColumn();
            this.dgvRemove = new DataGridViewImageColumn();
            this.txtSearchName = new TextBox();
            this.tvContactsSelected = new TreeView();
            this.btnAddToMerge = new Button();
            this.tvContactsAll = new TreeView();
            this.btnRemoveFromMerge = new Button();
            this.btnSave = new Button();
            this.btnSearchName = new Button();
            this.dtpAnniversary = new DateTimePicker();
            this.lblDgvPolicysHeader = new Label();
            this.lblSelectedContactsHeader = new Label();
            this.lblFinalContact = new Label();
            this.dtpDOB = new DateTimePicker();
            this.lblName = new Label();
            this.txtAddress = new TextBox();
            this.txtEmailId2 = new TextBox();
            this.txtEmailId1 = new TextBox();
            this.lblMobileNumber1 = new Label();
            this.txtOfficeLandLineNumber = new TextBox();
            this.lblMobileNumber2 = new Label();
            this.txtResidenceLandLineNumber = new TextBox();
            this.lblResidenceLandlineNumber = new Label();
            this.txtMobileNumber2 = new TextBox();
            this.lblOfficeLandLineNumber = new Label();
            this.txtMobileNumber1 = new TextBox();
            this.lblEmailId1 = new Label();
            this.txtName = new TextBox();
            this.lblEmailId2 = new Label();
            this.chbIsAnniversaryAlertAutomatic = new CheckBox();
            this.lblAddress = new Label();
            this.chbIsBirthdayAlertAutomatic = new CheckBox();
            this.chbIsFestivalAlertAutomatic = new CheckBox();
            this.pnl.SuspendLayout();
            ((ISupportInitialize)this.dgvPolicys).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.BorderStyle = BorderStyle.FixedSingle;
            this.pnl.Controls.Add(this.chbAnniversary);
            this.pnl.Controls.Add(this.chbDOB);
            this.pnl.Controls.Add(this.dgvPolicys);
            this.pnl.Controls.Add(this.txtSearchName);
            this.pnl.Controls.Add(this.tvContactsSelected);
            this.pnl.Controls.Add(this.btnAddToMerge);
            this.pnl.Controls.Add(this.tvContactsAll);
            this.pnl.Controls.Add(this.btnRemoveFromMerge);
            this.pnl.Controls.Add(this.btnSave);
            this.pnl.Controls.Add(this.btnSearchName);
            this.pnl.Controls.Add(this.dtpAnniversary);
            this.pnl.Controls.Add(this.lblDgvPolicysHeader);
            this.pnl.Controls.Add(this.lblSelectedContactsHeader);
            this.pnl.Controls.Add(this.lblFinalContact);
            this.pnl.Controls.Add(this.dtpDOB);
            this.pnl.Controls.Add(this.lblName);
            this.pnl.Controls.Add(this.txtAddress);
            this.pnl.Controls.Add(this.txtEmailId2);
            this.pnl.Controls.Add(this.txtEmailId1);
            this.pnl.Controls.Add(this.lblMobileNumber1);
            this.pnl.Controls.Add(this.txtOfficeLandLineNumber);
            this.pnl.Controls.Add(this.lblMobileNumber2);
            this.pnl.Controls.Add(this.txtResidenceLandLineNumber);
            this.pnl.Controls.Add(this.lblResidenceLandlineNumber);
            this.pnl.Controls.Add(this.txtMobileNumber2);
            this.pnl.Controls.Add(this.lblOfficeLandLineNumber);
            this.pnl.Controls.Add(this.txtMobileNumber1);
            this.pnl.Controls.Add(this.lblEmailId1);
            this.pnl.Controls.Add(this.txtName);
            this.pnl.Controls.Add(this.lblEmailId2);
            this.pnl.Controls.Add(this.chbIsAnniversaryAlertAutomatic);
            this.pnl.Controls.Add(this.lblAddress);
            this.pnl.Controls.Add(this.chbIsBirthdayAlertAutomatic);
            this.pnl.Controls.Add(this.chbIsFestivalAlertAutomatic);
            this.pnl.Location = new Point(0, 0);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(870, 440);
            this.pnl.TabIndex = 16;
            // 
            // chbAnniversary
            // 
            this.chbAnniversary.AutoSize = true;
            this.chbAnniversary.Checked = true;
            this.chbAnniversary.CheckState = CheckState.Checked;
            this.chbAnniversary.Location = new Point(633, 84);
            this.chbAnniversary.Name = "chbAnniversary";
            this.chbAnniversary.Size = new Size(88, 19);
            this.chbAnniversary.TabIndex = 21;
            this.chbAnniversary.Text = "Anniversary";
            this.chbAnniversary.UseVisualStyleBackColor = true;
            this.chbAnniversary.CheckedChanged += new EventHandler(this.chbAnniversary_CheckedChanged);
            // 
            // chbDOB
            // 
            this.chbDOB.AutoSize = true;
            this.chbDOB.Checked = true;
            this.chbDOB.CheckState = CheckState.Checked;
            this.chbDOB.Location = new Point(669, 61);
            this.chbDOB.Name = "chbDOB";
            this.chbDOB.Size = new Size(52, 19);
            this.chbDOB.TabIndex = 21;
            this.chbDOB.Text = "DOB";
            this.chbDOB.UseVisualStyleBackColor = true;
            this.chbDOB.CheckedChanged += new EventHandler(this.chbDOB_CheckedChanged);
            // 
            // dgvPolicys
            // 
            this.dgvPolicys.AllowUserToAddRows = false;
            this.dgvPolicys.AllowUserToDeleteRows = false;
            this.dgvPolicys.BackgroundColor = Color.White;
            this.dgvPolicys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPolicys.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvPolicyNumber,
            this.dgvPremium,
            this.dgvMode,
            this.dgvRemove});
            this.dgvPolicys.Location = new Point(327, 286);
            this.dgvPolicys.Name = "dgvPolicys";
            this.dgvPolicys.ReadOnly = true;
            this.dgvPolicys.RowHeadersVisible = false;
            this.dgvPolicys.Size = new Size(260, 150);
            this.dgvPolicys.TabIndex = 6;
            this.dgvPolicys.CellClick += new DataGridViewCellEventHandler(this.dgvPolicys_CellClick);
            // 
            // dgvPolicyNumber
            // 
            this.dgvPolicyNumber.HeaderText = "Pol. No.";
            this.dgvPolicyNumber.Name = "dgvPolicyNumber";
            this.dgvPolicyNumber.ReadOnly = true;
            this.dgvPolicyNumber.Width = 80;
            // 
            // dgvPremium
            // 
            this.dgvPremium.HeaderText = "Prem.";
            this.dgvPremium.Name = "dgvPremium";
            this.dgvPremium.ReadOnly = true;
            this.dgvPremium.Width = 70;
            // 
            // dgvMode
            // 
            this.dgvMode.HeaderText = "Mode";
            this.dgvMode.Name = "dgvMode";
            this.dgvMode.ReadOnly = true;
            this.dgvMode.Width = 50;
            // 
            // dgvRemove
            // 
            this.dgvRemove.HeaderText = "X";
            this.dgvRemove.Name = "dgvRemove";
            this.dgvRemove.ReadOnly = true;
            this.dgvRemove.Resizable = DataGridViewTriState.True;
            this.dgvRemove.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvRemove.Width = 30;
            // 
            // txtSearchName
            // 
            this.txtSearchName.Location = new Point(7, 9);
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Size = new Size(205, 21);
            this.txtSearchName.TabIndex = 0;
            this.txtSearchName.TextChanged += new EventHandler(this.txtSearchName_TextChanged);
            // 
            // tvContactsSelected
            // 
            this.tvContactsSelected.Indent = 10;
            this.tvContactsSelected.Location = new Point(327, 36);
            this.tvContactsSelected.Name = "tvContactsSelected";
            this.tvContactsSelected.Size = new Size(260, 224);
            this.tvContactsSelected.TabIndex = 5;
            // 
            // btnAddToMerge
            // 
            this.btnAddToMerge.BackColor = Color.White;
            this.btnAddToMerge.Image = Properties.Resources.right_48;
            this.btnAddToMerge.Location = new Point(271, 78);
            this.btnAddToMerge.Name = "btnAddToMerge";
            this.btnAddToMerge.Size = new Size(52, 52);
            this.btnAddToMerge.TabIndex = 3;
            this.btnAddToMerge.Text = "\r\n";
            this.btnAddToMerge.UseVisualStyleBackColor = false;
            this.btnAddToMerge.Click += new EventHandler(this.btnAddToMerge_Click);
            // 
            // tvContactsAll
            // 
            this.tvContactsAll.Indent = 10;
            this.tvContactsAll.Location = new Point(7, 36);
            this.tvContactsAll.Name = "tvContactsAll";
            this.tvContactsAll.Size = new Size(260, 400);
            this.tvContactsAll.TabIndex = 2;
            // 
            // btnRemoveFromMerge
            // 
            this.btnRemoveFromMerge.BackColor = Color.White;
            this.btnRemoveFromMerge.Image = Properties.Resources.left_48;
            this.btnRemoveFromMerge.Location = new Point(271, 136);
            this.btnRemoveFromMerge.Name = "btnRemoveFromMerge";
            this.btnRemoveFromMerge.Size = new Size(52, 52);
            this.btnRemoveFromMerge.TabIndex = 4;
            this.btnRemoveFromMerge.UseVisualStyleBackColor = false;
            this.btnRemoveFromMerge.Click += new EventHandler(this.btnRemoveFromMerge_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new Point(762, 408);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnSearchName
            // 
            this.btnSearchName.BackColor = Color.White;
            this.btnSearchName.Location = new Point(218, 3);
            this.btnSearchName.Name = "btnSearchName";
            this.btnSearchName.Size = new Size(79, 27);
            this.btnSearchName.TabIndex = 1;
            this.btnSearchName.Text = "Search";
            this.btnSearchName.UseVisualStyleBackColor = false;
            this.btnSearchName.Click += new EventHandler(this.btnSearchName_Click);
            // 
            // dtpAnniversary
            // 
            this.dtpAnniversary.CustomFormat = "dd MMM yyyy";
            this.dtpAnniversary.Format = DateTimePickerFormat.Custom;
            this.dtpAnniversary.Location = new Point(727, 82);
            this.dtpAnniversary.Name = "dtpAnniversary";
            this.dtpAnniversary.Size = new Size(135, 21);
            this.dtpAnniversary.TabIndex = 9;
            // 
            // lblDgvPolicysHeader
            // 
            this.lblDgvPolicysHeader.AutoSize = true;
            this.lblDgvPolicysHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDgvPolicysHeader.Location = new Point(323, 263);
            this.lblDgvPolicysHeader.Name = "lblDgvPolicysHeader";
            this.lblDgvPolicysHeader.Size = new Size(198, 20);
            this.lblDgvPolicysHeader.TabIndex = 5;
            this.lblDgvPolicysHeader.Text = "Policies of final Contact";
            // 
            // lblSelectedContactsHeader
            // 
            this.lblSelectedContactsHeader.AutoSize = true;
            this.lblSelectedContactsHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedContactsHeader.Location = new Point(323, 13);
            this.lblSelectedContactsHeader.Name = "lblSelectedContactsHeader";
            this.lblSelectedContactsHeader.Size = new Size(230, 20);
            this.lblSelectedContactsHeader.TabIndex = 5;
            this.lblSelectedContactsHeader.Text = "Contacts selected to merge";
            // 
            // lblFinalContact
            // 
            this.lblFinalContact.AutoSize = true;
            this.lblFinalContact.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalContact.Location = new Point(669, 9);
            this.lblFinalContact.Name = "lblFinalContact";
            this.lblFinalContact.Size = new Size(116, 20);
            this.lblFinalContact.TabIndex = 5;
            this.lblFinalContact.Text = "Final Contact";
            // 
            // dtpDOB
            // 
            this.dtpDOB.CustomFormat = "dd MMM yyyy";
            this.dtpDOB.Format = DateTimePickerFormat.Custom;
            this.dtpDOB.Location = new Point(727, 59);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new Size(135, 21);
            this.dtpDOB.TabIndex = 8;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(680, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(41, 15);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "Name";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new Point(662, 243);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(200, 80);
            this.txtAddress.TabIndex = 16;
            // 
            // txtEmailId2
            // 
            this.txtEmailId2.Location = new Point(727, 220);
            this.txtEmailId2.Name = "txtEmailId2";
            this.txtEmailId2.Size = new Size(135, 21);
            this.txtEmailId2.TabIndex = 15;
            // 
            // txtEmailId1
            // 
            this.txtEmailId1.Location = new Point(727, 197);
            this.txtEmailId1.Name = "txtEmailId1";
            this.txtEmailId1.Size = new Size(135, 21);
            this.txtEmailId1.TabIndex = 14;
            // 
            // lblMobileNumber1
            // 
            this.lblMobileNumber1.AutoSize = true;
            this.lblMobileNumber1.Location = new Point(644, 108);
            this.lblMobileNumber1.Name = "lblMobileNumber1";
            this.lblMobileNumber1.Size = new Size(77, 15);
            this.lblMobileNumber1.TabIndex = 6;
            this.lblMobileNumber1.Text = "Mobile No. 1";
            // 
            // txtOfficeLandLineNumber
            // 
            this.txtOfficeLandLineNumber.Location = new Point(727, 174);
            this.txtOfficeLandLineNumber.Name = "txtOfficeLandLineNumber";
            this.txtOfficeLandLineNumber.Size = new Size(135, 21);
            this.txtOfficeLandLineNumber.TabIndex = 13;
            // 
            // lblMobileNumber2
            // 
            this.lblMobileNumber2.AutoSize = true;
            this.lblMobileNumber2.Location = new Point(644, 131);
            this.lblMobileNumber2.Name = "lblMobileNumber2";
            this.lblMobileNumber2.Size = new Size(77, 15);
            this.lblMobileNumber2.TabIndex = 6;
            this.lblMobileNumber2.Text = "Mobile No. 2";
            // 
            // txtResidenceLandLineNumber
            // 
            this.txtResidenceLandLineNumber.Location = new Point(727, 151);
            this.txtResidenceLandLineNumber.Name = "txtResidenceLandLineNumber";
            this.txtResidenceLandLineNumber.Size = new Size(135, 21);
            this.txtResidenceLandLineNumber.TabIndex = 12;
            // 
            // lblResidenceLandlineNumber
            // 
            this.lblResidenceLandlineNumber.AutoSize = true;
            this.lblResidenceLandlineNumber.Location = new Point(609, 154);
            this.lblResidenceLandlineNumber.Name = "lblResidenceLandlineNumber";
            this.lblResidenceLandlineNumber.Size = new Size(112, 15);
            this.lblResidenceLandlineNumber.TabIndex = 6;
            this.lblResidenceLandlineNumber.Text = "Resi Land Line No.";
            // 
            // txtMobileNumber2
            // 
            this.txtMobileNumber2.Location = new Point(727, 128);
            this.txtMobileNumber2.Name = "txtMobileNumber2";
            this.txtMobileNumber2.Size = new Size(135, 21);
            this.txtMobileNumber2.TabIndex = 11;
            // 
            // lblOfficeLandLineNumber
            // 
            this.lblOfficeLandLineNumber.AutoSize = true;
            this.lblOfficeLandLineNumber.Location = new Point(603, 177);
            this.lblOfficeLandLineNumber.Name = "lblOfficeLandLineNumber";
            this.lblOfficeLandLineNumber.Size = new Size(118, 15);
            this.lblOfficeLandLineNumber.TabIndex = 6;
            this.lblOfficeLandLineNumber.Text = "Office Land Line No.";
            // 
            // txtMobileNumber1
            // 
            this.txtMobileNumber1.Location = new Point(727, 105);
            this.txtMobileNumber1.Name = "txtMobileNumber1";
            this.txtMobileNumber1.Size = new Size(135, 21);
            this.txtMobileNumber1.TabIndex = 10;
            // 
            // lblEmailId1
            // 
            this.lblEmailId1.AutoSize = true;
            this.lblEmailId1.Location = new Point(659, 200);
            this.lblEmailId1.Name = "lblEmailId1";
            this.lblEmailId1.Size = new Size(62, 15);
            this.lblEmailId1.TabIndex = 6;
            this.lblEmailId1.Text = "Email Id 1";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(727, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(135, 21);
            this.txtName.TabIndex = 7;
            // 
            // lblEmailId2
            // 
            this.lblEmailId2.AutoSize = true;
            this.lblEmailId2.Location = new Point(659, 226);
            this.lblEmailId2.Name = "lblEmailId2";
            this.lblEmailId2.Size = new Size(62, 15);
            this.lblEmailId2.TabIndex = 6;
            this.lblEmailId2.Text = "Email Id 2";
            // 
            // chbIsAnniversaryAlertAutomatic
            // 
            this.chbIsAnniversaryAlertAutomatic.AutoSize = true;
            this.chbIsAnniversaryAlertAutomatic.Location = new Point(611, 368);
            this.chbIsAnniversaryAlertAutomatic.Name = "chbIsAnniversaryAlertAutomatic";
            this.chbIsAnniversaryAlertAutomatic.Size = new Size(251, 19);
            this.chbIsAnniversaryAlertAutomatic.TabIndex = 19;
            this.chbIsAnniversaryAlertAutomatic.Text = "Send Anniversary Greetings Automatically";
            this.chbIsAnniversaryAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(603, 246);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(51, 15);
            this.lblAddress.TabIndex = 7;
            this.lblAddress.Text = "Address";
            // 
            // chbIsBirthdayAlertAutomatic
            // 
            this.chbIsBirthdayAlertAutomatic.AutoSize = true;
            this.chbIsBirthdayAlertAutomatic.Location = new Point(612, 347);
            this.chbIsBirthdayAlertAutomatic.Name = "chbIsBirthdayAlertAutomatic";
            this.chbIsBirthdayAlertAutomatic.Size = new Size(233, 19);
            this.chbIsBirthdayAlertAutomatic.TabIndex = 18;
            this.chbIsBirthdayAlertAutomatic.Text = "Send Birthday Greetings Automatically";
            this.chbIsBirthdayAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // chbIsFestivalAlertAutomatic
            // 
            this.chbIsFestivalAlertAutomatic.AutoSize = true;
            this.chbIsFestivalAlertAutomatic.Location = new Point(612, 326);
            this.chbIsFestivalAlertAutomatic.Name = "chbIsFestivalAlertAutomatic";
            this.chbIsFestivalAlertAutomatic.Size = new Size(230, 19);
            this.chbIsFestivalAlertAutomatic.TabIndex = 17;
            this.chbIsFestivalAlertAutomatic.Text = "Send Festival Greetings Automatically";
            this.chbIsFestivalAlertAutomatic.UseVisualStyleBackColor = true;
            // 
            // MergeContactsUI
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MergeContactsUI";
            this.Size = new Size(933, 525);
            this.Load += new EventHandler(this.MergeContactsUI_Load);
            this.Resize += new EventHandler(this.MergeContactsUI_Resize);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((ISupportInitialize)this.dgvPolicys).EndInit();
            this.ResumeLayout(false);
        }
    }
}
