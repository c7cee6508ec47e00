/*
 * Edits the contact groups in memory. The selected group drives the contact list, and
 * RefreshContacts rebuilds that list from CONTACTGROUP_X_CONTACTS, so changing the selection or
 * adding or deleting a group drops ticks not yet saved. Only Save turns the ticks into added or
 * removed memberships; adding and deleting groups take effect at once.
 */
using System;
using System.Windows.Forms;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;

namespace WinUI.Controls
{
    /// <summary>
    /// Adds and deletes contact groups, and ticks the contacts that belong to the selected group.
    /// Saving adds or removes the group's entries in CONTACTGROUP_X_CONTACTS.
    /// </summary>
    public class GroupsManageUI : UserControl
    {
        private Panel pnlGroups;
        private ListBox lbGroups;
        private TextBox txtGroupName;
        private Button btnAdd;
        private Button btnDelete;
        private CheckedListBox clbContacts;
        private Button btnSave;

        public GroupsManageUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            RefreshGroups();
        }

        private void RefreshGroups()
        {
            lbGroups.Items.Clear();
            foreach (ContactGroup contactGroup in GlobalVariable.CONTACT_GROUPS)
            {
                lbGroups.Items.Add(contactGroup);
            }
            RefreshContacts();
        }

        /// <summary>
        /// Compares Ids rather than references, since loaded memberships hold their own copies of
        /// groups and contacts; returns the first match or null.
        /// </summary>
        private ContactGroupXContact FindMembership(ContactGroup contactGroup, Contact contact)
        {
            return GlobalVariable.CONTACTGROUP_X_CONTACTS.Find(delegate(ContactGroupXContact x) { return x.Group.Id == contactGroup.Id && x.Contact.Id == contact.Id; });
        }

        /// <summary>
        /// Lists the contacts not deleted, ticked where they belong to the selected group.
        /// </summary>
        private void RefreshContacts()
        {
            clbContacts.Items.Clear();
            // No selection, e.g. just after the group list is refilled, leaves the contact list
            // empty.
            ContactGroup contactGroup = lbGroups.SelectedItem as ContactGroup;
            if (contactGroup == null)
            {
                return;
            }
            foreach (Contact contact in GlobalVariable.CONTACTS)
            {
                if (!contact.IsDeletedByUser)
                {
                    // A contact starts ticked only when a membership with its Id and the group's
                    // Id exists.
                    clbContacts.Items.Add(contact, FindMembership(contactGroup, contact) != null);
                }
            }
        }

        private void lbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshContacts();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is refused; the stored name is trimmed.
            if (txtGroupName.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the group name.");
                return;
            }
            GlobalVariable.CONTACT_GROUPS.Add(new ContactGroup { Id = ContactGroupBL.GetNewContactGroupLocalId(), Name = txtGroupName.Text.Trim() });
            txtGroupName.Clear();
            // Refilling the list clears the selection, so the contact list ends up empty as well.
            RefreshGroups();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ContactGroup contactGroup = lbGroups.SelectedItem as ContactGroup;
            // Remove goes by reference, which works because the list box holds the objects from
            // CONTACT_GROUPS; with nothing selected it removes nothing.
            GlobalVariable.CONTACT_GROUPS.Remove(contactGroup);
            // The null check keeps a missing selection from removing any membership.
            GlobalVariable.CONTACTGROUP_X_CONTACTS.RemoveAll(delegate(ContactGroupXContact x) { return contactGroup != null && x.Group.Id == contactGroup.Id; });
            RefreshGroups();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ContactGroup contactGroup = lbGroups.SelectedItem as ContactGroup;
            if (contactGroup == null)
            {
                MessageBox.Show("Please select a group.");
                return;
            }
            // Only contacts in the list are checked, so memberships of contacts deleted by the
            // user are left as they are.
            for (int i = 0; i < clbContacts.Items.Count; i++)
            {
                Contact contact = clbContacts.Items[i] as Contact;
                ContactGroupXContact membership = FindMembership(contactGroup, contact);
                if (clbContacts.GetItemChecked(i) && membership == null)
                {
                    // A membership is added only when none exists, so saving twice adds no
                    // duplicate.
                    GlobalVariable.CONTACTGROUP_X_CONTACTS.Add(new ContactGroupXContact { Group = contactGroup, Contact = contact });
                }
                if (!clbContacts.GetItemChecked(i) && membership != null)
                {
                    // Removes the exact object FindMembership found, by reference.
                    GlobalVariable.CONTACTGROUP_X_CONTACTS.Remove(membership);
                }
            }
            MessageBox.Show("Group saved successfully!!!");
        }

        private void InitializeComponent()
        {
            this.pnlGroups = new Panel();
            this.lbGroups = new ListBox();
            this.txtGroupName = new TextBox();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.clbContacts = new CheckedListBox();
            this.btnSave = new Button();
            this.pnlGroups.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGroups
            // 
            this.pnlGroups.Controls.Add(this.lbGroups);
            this.pnlGroups.Controls.Add(this.txtGroupName);
            this.pnlGroups.Controls.Add(this.btnAdd);
            this.pnlGroups.Controls.Add(this.btnDelete);
            this.pnlGroups.Dock = DockStyle.Left;
            this.pnlGroups.Width = 260;
            // 
            // lbGroups
            // 
            this.lbGroups.DisplayMember = "Name";
            this.lbGroups.Location = new System.Drawing.Point(10, 10);
            this.lbGroups.Name = "lbGroups";
            this.lbGroups.Size = new System.Drawing.Size(240, 300);
            this.lbGroups.SelectedIndexChanged += new EventHandler(this.lbGroups_SelectedIndexChanged);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(10, 320);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(240, 22);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 350);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(115, 30);
            this.btnAdd.Text = "Add group";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(135, 350);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(115, 30);
            this.btnDelete.Text = "Delete group";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // clbContacts
            // 
            this.clbContacts.CheckOnClick = true;
            this.clbContacts.DisplayMember = "Name";
            this.clbContacts.Dock = DockStyle.Fill;
            this.clbContacts.Name = "clbContacts";
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save group members";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // GroupsManageUI
            // 
            this.Controls.Add(this.clbContacts);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlGroups);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "GroupsManageUI";
            this.pnlGroups.ResumeLayout(false);
            this.pnlGroups.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
