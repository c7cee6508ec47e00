/*
 * Keeps the shared in-memory contact list editable through a form above a grid. RefreshDgv
 * rebuilds the grid from a given list and stores each Contact in its row's Tag. Clicking an Edit
 * cell, or double-clicking any row, copies that contact into the form through PopulateFields,
 * which also puts it in pnlUDC.Tag; Update and Delete read it back from there. ClearFields resets
 * the form and swaps the Add button back in. In address-book mode the form is collapsed to zero
 * height and opened only while a contact is being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Common;
using Common.com.BrateNix.Lic.V1;

namespace WinUI.Controls
{
    public partial class ContactAddEditUI : UserControl
    {
        /// <summary>
        /// Set once by the constructor. When true, Load and ClearFields collapse pnlTop to height
        /// 0, and PopulateFields opens it to 280.
        /// </summary>
        private bool isAddressbook = false;

        public ContactAddEditUI(bool isAddressbook)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            this.isAddressbook = isAddressbook;
        }

        private void ContactAddEditUI_Load(object sender, EventArgs e)
        {
            if (isAddressbook)
            {
                pnlTop.Height = 0;
                dgv.Height = this.Height;
            }

            // The grid starts out showing every contact in the shared list.
            RefreshDgv(GlobalVariable.CONTACTS);
        }

        private void RefreshDgv(List<Contact> cs)
        {
            // Returns before Rows.Clear, so on null input the grid keeps the rows it already
            // shows. An empty list, such as a search that matches no one, empties the grid.
            if (cs == null)
                return;

            // List.Sort works in place, so when the shared GlobalVariable.CONTACTS is passed in,
            // that list itself is left in name order.
            cs.Sort(delegate(Contact x, Contact y)
            {
                return x.Name.CompareTo(y.Name);
            });
            dgv.Rows.Clear();
            // Counts only the rows that are added, so serial numbers stay consecutive when deleted
            // contacts are skipped.
            int sno = 0;

            foreach (Contact c in cs)
            {
                // Deletion only sets this flag and the contact stays in the list. Every refresh
                // skips it here.
                if (!c.IsDeletedByUser)
                {
                    dgv.Rows.Add();
                    dgv.Rows[dgv.Rows.Count - 1].Tag = c;
                    dgv["dgvSNo", dgv.Rows.Count - 1].Value = (++sno).ToString();
                    dgv["dgvName", dgv.Rows.Count - 1].Value = c.Name;
                    // Year 1 is DateTime.MinValue, which add and update store when the date
                    // checkbox is unchecked. Those cells are shown blank.
                    dgv["dgvDOB", dgv.Rows.Count - 1].Value = c.DOB.Year == 1 ? "" : c.DOB.ToString("dd MMM yyyy");
                    dgv["dgvAnniversary", dgv.Rows.Count - 1].Value = c.Anniversary.Year == 1 ? "" : c.Anniversary.ToString("dd MMM yyyy");
                    dgv["dgvEmailIds", dgv.Rows.Count - 1].Value = c.EmailId1 + ", " + c.EmailId2;
                    dgv["dgvMobileNos", dgv.Rows.Count - 1].Value = c.MobileNumber1 + ", " + c.MobileNumber2;
                    dgv["dgvOfficeLandlineNumber", dgv.Rows.Count - 1].Value = c.OfficeLandlineNumber;
                    dgv["dgvResidenceLandLineNumber", dgv.Rows.Count - 1].Value = c.ResidenceLandlineNumber;
                    dgv["dgvPolicys", dgv.Rows.Count - 1].Value = "";
                    int cnt = 0;
                    // Lists every policy whose contact has this contact's Id. Each number is
                    // followed by ", ", so numbers 111 and 222 build "111, 222, ".
                    foreach (Policy p in GlobalVariable.POLICYS)
                    {
                        if (p.Contact.Id == c.Id)
                        {
                            dgv["dgvPolicys", dgv.Rows.Count - 1].Value = string.Concat(dgv["dgvPolicys", dgv.Rows.Count - 1].Value, p.PolicyNumber, ", ");
                            cnt++;
                        }
                    }
                    // Trims the final ", ", turning "111, 222, " into "111, 222". The cnt check
                    // matters: on an empty cell, Substring(0, -2) would throw.
                    if (cnt > 0)
                    {
                        string str = dgv["dgvPolicys", dgv.Rows.Count - 1].Value.ToString();
                        dgv["dgvPolicys", dgv.Rows.Count - 1].Value = str.Substring(0, str.Length - 2);
                    }

                    dgv["dgvEdit", dgv.Rows.Count - 1].Value = "Edit";
                }
            }
        }

        /// <summary>
        /// A header-click sort moves rows but not their serial numbers. This renumbers them 1..n by
        /// their new position.
        /// </summary>
        private void dgv_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv["dgvSNo", i].Value = i + 1;
            }
        }

        /// <summary>
        /// The designer wires both txtName and txtSearch to this handler. Typing a name in the form
        /// therefore filters the grid as well. Matching is a case-insensitive substring test on
        /// Name, and empty text matches every contact.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            List<Contact> cs = new List<Contact>();
            string text = (sender as TextBox).Text.Trim().ToLower();
            foreach (Contact c in GlobalVariable.CONTACTS)
            {
                if (c.Name.ToLower().Contains(text))
                    cs.Add(c);
            }
            RefreshDgv(cs);
        }

        /// <summary>
        /// Centers the form and puts the search row just below it, 200 to 250 pixels from the right
        /// edge. The grid takes the remaining height minus 35 pixels for that row. With pnlTop at
        /// height 0, the search row moves to the top.
        /// </summary>
        private void ContactAddEditUI_Resize(object sender, EventArgs e)
        {
            pnlTop.Location = new Point((this.Width - pnlTop.Width) / 2, 0);
            lblSearch.Location = new Point(this.Width - 250, pnlTop.Height + 10);
            txtSearch.Location = new Point(this.Width - 200, pnlTop.Height + 7);
            dgv.Height = this.Height - pnlTop.Height - 35;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Contact c = new Contact();
                c.Id = BL.ContactBL.GetNewContactLocalId();
                c.Name = txtName.Text.Trim();
                c.DOB = chbDOB.Checked ? dtpDOB.Value : DateTime.MinValue;
                c.Anniversary = chbAnniversary.Checked ? dtpAnniversary.Value : DateTime.MinValue;
                // long.Parse throws on blank text, non-digits, or values beyond the long range.
                // Each catch stores 0, so an empty field is saved as 0 and PopulateFields later
                // shows "0".
                try { c.MobileNumber1 = long.Parse(txtMobileNumber1.Text.Trim()); }
                catch { c.MobileNumber1 = 0; }
                try { c.MobileNumber2 = long.Parse(txtMobileNumber2.Text.Trim()); }
                catch { c.MobileNumber2 = 0; }
                try { c.ResidenceLandlineNumber = long.Parse(txtResidenceLandLineNumber.Text.Trim()); }
                catch { c.ResidenceLandlineNumber = 0; }
                try { c.OfficeLandlineNumber = long.Parse(txtOfficeLandLineNumber.Text.Trim()); }
                catch { c.OfficeLandlineNumber = 0; }
                c.EmailId1 = txtEmailId1.Text;
                c.EmailId2 = txtEmailId2.Text;
                c.Address = txtAddress.Text;
                c.IsFestivalAlertAutomatic = chbIsFestivalAlertAutomatic.Checked;
                c.IsBirthdayAlertAutomatic = chbIsBirthdayAlertAutomatic.Checked;
                c.IsAnniversaryAlertAutomatic = chbIsAnniversaryAlertAutomatic.Checked;
                c.IsChecked = true;

                // Checked after the object is built but before it joins the list, so a two-letter
                // name such as "Al" adds nothing. The early return skips ClearFields, so the typed
                // values stay in the form.
                if (c.Name.Length < 3)
                {
                    MessageBox.Show("Name must be atleast 3 characters long!!!");
                    return;
                }
                GlobalVariable.CONTACTS.Add(c);
                MessageBox.Show("Contact Added Successfully!!!");
                ClearFields();
                // Shows all contacts again, whatever text is left in the search box.
                RefreshDgv(GlobalVariable.CONTACTS);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // PopulateFields stores the same object that the grid row and the shared list hold, so
            // the assignments below change that contact directly.
            Contact c = pnlUDC.Tag as Contact;
            try
            {
                // The name is checked before any field is assigned, so a rejected update leaves
                // the object as it was.
                if (txtName.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Name must be atleast 3 characters long!!!");
                    return;
                }
                c.Name = txtName.Text.Trim();
                c.DOB = chbDOB.Checked ? dtpDOB.Value : DateTime.MinValue;
                c.Anniversary = chbAnniversary.Checked ? dtpAnniversary.Value : DateTime.MinValue;
                try { c.MobileNumber1 = long.Parse(txtMobileNumber1.Text.Trim()); }
                catch { c.MobileNumber1 = 0; }
                try { c.MobileNumber2 = long.Parse(txtMobileNumber2.Text.Trim()); }
                catch { c.MobileNumber2 = 0; }
                try { c.ResidenceLandlineNumber = long.Parse(txtResidenceLandLineNumber.Text.Trim()); }
                catch { c.ResidenceLandlineNumber = 0; }
                try { c.OfficeLandlineNumber = long.Parse(txtOfficeLandLineNumber.Text.Trim()); }
                catch { c.OfficeLandlineNumber = 0; }
                c.EmailId1 = txtEmailId1.Text;
                c.EmailId2 = txtEmailId2.Text;
                c.Address = txtAddress.Text;
                c.IsFestivalAlertAutomatic = chbIsFestivalAlertAutomatic.Checked;
                c.IsBirthdayAlertAutomatic = chbIsBirthdayAlertAutomatic.Checked;
                c.IsAnniversaryAlertAutomatic = chbIsAnniversaryAlertAutomatic.Checked;

                // Puts the edited object back at the index whose Id matches. If no Id matches, the
                // list stays as it is.
                for (int i = 0; i < GlobalVariable.CONTACTS.Count; i++)
                {
                    if (GlobalVariable.CONTACTS[i].Id == c.Id)
                    {
                        GlobalVariable.CONTACTS[i] = c;
                        break;
                    }
                }
                // No RefreshDgv call follows, so grid cells change only at the next rebuild, such
                // as an add or a search keystroke.
                MessageBox.Show("Contact Updated Successfully!!!");
                ClearFields();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Contact c = pnlUDC.Tag as Contact;
            // Deletion is refused if any membership names this contact and its group is still in
            // CONTACT_GROUPS. A membership whose group is not listed does not block it.
            foreach (ContactGroupXContact membership in GlobalVariable.CONTACTGROUP_X_CONTACTS)
            {
                if (membership.Contact.Id == c.Id)
                {
                    foreach (ContactGroup contactGroup in GlobalVariable.CONTACT_GROUPS)
                    {
                        if (contactGroup.Id == membership.Group.Id)
                        {
                            MessageBox.Show("Contact exists in group: " + contactGroup.Name + ". \nDelete it from group first to delete it.");
                            return;
                        }
                    }
                }
            }
            // Policies are checked only for Ids at or above this value; contacts with smaller Ids
            // skip the policy check.
            if (c.Id >= 10000000000)
            {
                foreach (Policy p in GlobalVariable.POLICYS)
                {
                    if (p.Contact.Id == c.Id)
                    {
                        MessageBox.Show("Cannot delete contact, it is associated with policy number: " + p.PolicyNumber);
                        return;
                    }
                }
            }
            // Marks the matching contact as deleted instead of removing it; RefreshDgv hides it
            // from then on.
            foreach (Contact c1 in GlobalVariable.CONTACTS)
            {
                if (c.Id == c1.Id)
                {
                    c1.IsDeletedByUser = true;
                    break;
                }
            }
            MessageBox.Show("Contact deleted successfully!!!");
            ClearFields();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Unchecking the date boxes hides their pickers through the CheckedChanged handlers. The
        /// three alert boxes go back to checked, the same as in the designer.
        /// </summary>
        private void ClearFields()
        {
            txtName.Clear();
            chbDOB.Checked = false;
            chbAnniversary.Checked = false;
            txtMobileNumber1.Clear();
            txtMobileNumber2.Clear();
            txtResidenceLandLineNumber.Clear();
            txtOfficeLandLineNumber.Clear();
            txtEmailId1.Clear();
            txtEmailId2.Clear();
            txtAddress.Clear();
            chbIsFestivalAlertAutomatic.Checked = true;
            chbIsBirthdayAlertAutomatic.Checked = true;
            chbIsAnniversaryAlertAutomatic.Checked = true;

            pnlUDC.Visible = false;
            btnAdd.Visible = true;

            // Address-book mode collapses the form again once editing ends.
            if (isAddressbook)
            {
                pnlTop.Height = 0;
                dgv.Height = this.Height - pnlTop.Height - 35;
            }
        }

        /// <summary>
        /// RowIndex is -1 on the header row, so header double-clicks do nothing.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Contact c = dgv.Rows[e.RowIndex].Tag as Contact;
                PopulateFields(c);
                btnAdd.Visible = false;
                pnlUDC.Visible = true;
            }
        }

        /// <summary>
        /// Setting the date checkboxes fires their CheckedChanged handlers, which show or hide each
        /// picker. A missing date leaves the picker's previous value as it was, hidden.
        /// </summary>
        private void PopulateFields(Contact c)
        {
            pnlUDC.Tag = c;
            txtName.Text = c.Name;
            if (c.DOB.Year == 1)
            {
                chbDOB.Checked = false;
            }
            else
            {
                chbDOB.Checked = true;
                dtpDOB.Value = c.DOB;
            }
            if (c.Anniversary.Year == 1)
            {
                chbAnniversary.Checked = false;
            }
            else
            {
                chbAnniversary.Checked = true;
                dtpAnniversary.Value = c.Anniversary;
            }
            txtMobileNumber1.Text = c.MobileNumber1.ToString();
            txtMobileNumber2.Text = c.MobileNumber2.ToString();
            txtResidenceLandLineNumber.Text = c.ResidenceLandlineNumber.ToString();
            txtOfficeLandLineNumber.Text = c.OfficeLandlineNumber.ToString();
            txtEmailId1.Text = c.EmailId1;
            txtEmailId2.Text = c.EmailId2;
            txtAddress.Text = c.Address;
            chbIsFestivalAlertAutomatic.Checked = c.IsFestivalAlertAutomatic;
            chbIsBirthdayAlertAutomatic.Checked = c.IsBirthdayAlertAutomatic;
            chbIsAnniversaryAlertAutomatic.Checked = c.IsAnniversaryAlertAutomatic;

            if (isAddressbook)
            {
                // Reopens the form at its designer height. Here the grid does not subtract the 35
                // pixels that Resize and ClearFields leave for the search row.
                pnlTop.Height = 280;
                dgv.Height = this.Height - pnlTop.Height;
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click in the Edit column opens a contact; clicks in other cells do nothing
            // here.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgv.Columns["dgvEdit"].Index)
            {
                Contact c = dgv.Rows[e.RowIndex].Tag as Contact;
                PopulateFields(c);
                btnAdd.Visible = false;
                pnlUDC.Visible = true;
            }
        }

        /// <summary>
        /// Only visibility changes here. Add and update decide whether to store the date from the
        /// checkbox itself.
        /// </summary>
        private void chbDOB_CheckedChanged(object sender, EventArgs e)
        {
            dtpDOB.Visible = chbDOB.Checked;
        }

        private void chbAnniversary_CheckedChanged(object sender, EventArgs e)
        {
            dtpAnniversary.Visible = chbAnniversary.Checked;
        }
    }
}
