/*
 * Shows a list of policy items in a read-only grid, one row per item, and opens a details or SMS
 * dialog from the button cells in each row. The constructor stores the list, and the Load event
 * fills the grid through RefreshDgv. RefreshDgv runs again after either dialog closes, rebuilding
 * every row from the same stored list. Each row's Tag holds its data item, which the click handler
 * reads to reach the policy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinUI.Classes;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;
using Common.com.BrateNix.Lic.V1;
using WinUI.Forms.Policy;
using WinUI.Forms.Sms;

namespace WinUI.Controls
{
    public partial class PolicyListUI : UserControl
    {
        public PolicyListUI(List<PolicyListUIBO.DataItem> policyDataItems)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // The passed list replaces the empty list from the field initializer, which runs
            // before this body.
            policys = policyDataItems;
        }

        List<PolicyListUIBO.DataItem> policys = new List<PolicyListUIBO.DataItem>();

        private void PolicyListUI_Load(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        /// <summary>
        /// Any exception outside the per-item handling is swallowed by the outer catch, leaving the
        /// grid as far as it got.
        /// </summary>
        private void RefreshDgv()
        {
            try
            {
                dgv.Rows.Clear();
                int count = 0;
                foreach (PolicyListUIBO.DataItem dataItem in policys)
                {
                    // If one item throws, the loop moves on to the next item. Its row stays as far
                    // as it got once its Tag is set, and is taken out again before that.
                    try
                    {
                        // Extra columns are created only from the first item's ExtraItems keys, so
                        // later items are expected to carry the same keys.
                        if (count == 0)
                        {
                            // New columns are inserted from index 4 in key order. With two keys
                            // they land at 4 and 5, shifting DOB and the later columns right.
                            int newColumnIndex = 4;
                            foreach (KeyValuePair<PolicyListUIBO.ExtraItemKey, string> keyVal in dataItem.ExtraItems)
                            {
                                // Columns survive Rows.Clear, so this check stops a refresh from
                                // adding a second column for the same key.
                                if (!dgv.Columns.Contains("dgv" + keyVal.Key.ToString()))
                                {
                                    DataGridViewColumn dgvCol = new DataGridViewColumn() { Name = "dgv" + keyVal.Key.ToString(), HeaderText = keyVal.Key.ToString().Replace("_", " "), CellTemplate = new DataGridViewTextBoxCell(), AutoSizeMode = DataGridViewAutoSizeColumnMode.None, MinimumWidth = 80, Width = 80 };
                                    dgv.Columns.Insert(newColumnIndex++, dgvCol);
                                }
                            }
                        }
                        dgv.Rows.Add();
                        // The pre-increment numbers rows 1, 2, 3; the catch decrements count when
                        // it drops a row, keeping the numbers contiguous.
                        dgv["dgvSNo", dgv.Rows.Count - 1].Value = (++count).ToString();
                        dgv["dgvViewDetails", dgv.Rows.Count - 1].Value = "View details";
                        dgv["dgvAmount", dgv.Rows.Count - 1].Value = dataItem.Policy.Premium.ToString("0.00");
                        dgv["dgvDOC", dgv.Rows.Count - 1].Value = dataItem.Policy.DOC.ToString("dd MMM yyyy");
                        // FUP dates before year 2000 and DOB values with year 1, the DateTime
                        // default, are shown blank.
                        dgv["dgvFUP", dgv.Rows.Count - 1].Value = dataItem.Policy.FUP.Year < 2000 ? "" : dataItem.Policy.FUP.ToString("dd MMM yyyy");
                        dgv["dgvDOB", dgv.Rows.Count - 1].Value = dataItem.Policy.Contact.DOB.Year == 1 ? "" : dataItem.Policy.Contact.DOB.ToString("dd MMM yyyy");
                        dgv["dgvSA", dgv.Rows.Count - 1].Value = dataItem.Policy.SumAssured.ToString();
                        dgv["dgvTerm", dgv.Rows.Count - 1].Value = dataItem.Policy.Term;
                        dgv["dgvPhone", dgv.Rows.Count - 1].Value = dataItem.Policy.Contact.MobileNumber1 + ", " + dataItem.Policy.Contact.MobileNumber2;
                        dgv["dgvMode", dgv.Rows.Count - 1].Value = dataItem.Policy.Mode.ToString().Replace("_", " ");
                        dgv["dgvName", dgv.Rows.Count - 1].Value = dataItem.Policy.Contact.Name;
                        dgv["dgvPolicyNumber", dgv.Rows.Count - 1].Value = dataItem.Policy.PolicyNumber.ToString();
                        // The row Tag is set only after the cells above, so a null Tag marks a row
                        // that failed partway.
                        dgv.Rows[dgv.Rows.Count - 1].Tag = dataItem;
                        dgv["dgvSendSMS", dgv.Rows.Count - 1].Value = "Send SMS";
                        dgv["dgvTableTerm", dgv.Rows.Count - 1].Value = dataItem.Policy.PlanNo;
                        dgv["dgvSendSMS", dgv.Rows.Count - 1].Tag = dataItem;

                        foreach (KeyValuePair<PolicyListUIBO.ExtraItemKey, string> keyVal in dataItem.ExtraItems)
                        {
                            dgv["dgv" + keyVal.Key.ToString(), dgv.Rows.Count - 1].Value = keyVal.Value;
                        }
                    }
                    catch
                    {
                        if (dgv.Rows.Count > 0 && dgv.Rows[dgv.Rows.Count - 1].Tag == null)
                        {
                            dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
                            count--;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Policy policy = null;

            if (e.RowIndex < 0)
            {
                return;
            }

            // Header clicks were already returned above, so the row Tag is read only for data
            // rows.
            policy = ((sender as DataGridView).Rows[e.RowIndex].Tag as PolicyListUIBO.DataItem).Policy;

            if (e.ColumnIndex == dgv.Columns["dgvViewDetails"].Index)
            {
                new DetailsUI(policy).ShowDialog();
                RefreshDgv();
            }

            // This is a separate check, not an else, so both column tests run on every click.
            if ((sender as DataGridView)["dgvSendSMS", e.RowIndex].ColumnIndex == e.ColumnIndex)
            {
                new SendUI(policy).ShowDialog();
                RefreshDgv();
            }
        }

        private void dgv_Sorted(object sender, EventArgs e)
        {
            // After a sort, the serial column is rewritten in display order as integers 1 to n.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                dgv["dgvSNo", i].Value = i + 1;
            }
        }
    }
}
