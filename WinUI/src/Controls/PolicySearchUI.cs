/*
 * Filters GlobalVariable.POLICYS against the search box on each text change, and once when the
 * control loads, so the list starts full. Each pass builds a new PolicyListUI of the matches and
 * puts it in place of whatever pnlDgv held. The text is trimmed and lower-cased, and names are
 * lower-cased too, so matching ignores case; empty text is contained in every string and so
 * matches every policy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists the policies whose number or holder's name contains the typed text, case-insensitive;
    /// empty text lists all.
    /// </summary>
    public class PolicySearchUI : UserControl
    {
        private Panel pnlSearch;
        private Label lblSearch;
        private TextBox txtSearch;
        private Panel pnlDgv;

        public PolicySearchUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim().ToLower();
            List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                // The number is matched in its ToString digits, so typing 12 matches any policy
                // number containing those two digits in a row.
                if (policy.PolicyNumber.ToString().Contains(text) || policy.Contact.Name.ToLower().Contains(text))
                {
                    PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                    dataItem.Policy = policy;
                    dataItems.Add(dataItem);
                }
            }
            // Clearing before adding keeps a single PolicyListUI in the panel instead of stacking
            // one per keystroke.
            pnlDgv.Controls.Clear();
            pnlDgv.Controls.Add(new PolicyListUI(dataItems));
        }

        private void InitializeComponent()
        {
            this.pnlSearch = new Panel();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.pnlDgv = new Panel();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.Height = 40;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(10, 12);
            this.lblSearch.Text = "Policy number or name";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(160, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(250, 22);
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // pnlDgv
            // 
            this.pnlDgv.Dock = DockStyle.Fill;
            // 
            // PolicySearchUI
            // 
            this.Controls.Add(this.pnlDgv);
            this.Controls.Add(this.pnlSearch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "PolicySearchUI";
            this.Load += new EventHandler(this.txtSearch_TextChanged);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
