/*
 * Lists the policies from GlobalVariable.POLICYS whose FUP date falls inside a grace window, and
 * shows them in a PolicyListUI that fills this control. The list is built when the Load event
 * fires, so it reflects the global collection as it stood at that moment. Each matching policy
 * becomes one PolicyListUIBO.DataItem with no extra columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Classes;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;

namespace WinUI.Controls
{
    public class InGracePeriodPolicyListUI : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public InGracePeriodPolicyListUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void InGracePeriodPolicyListUI_Load(object sender, EventArgs e)
        {
            //Refresh grace period policy list.
            List<Policy> inGracePeriodPolicies = new List<Policy>();
            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                // A year of 1 is the year of default(DateTime), so policies with an unset FUP are
                // skipped.
                if (policy.FUP.Year > 1)
                {
                    // FUP dates up to 30 days ahead pass here. A future date gives a negative span
                    // below, which is always under the limit, so such policies are listed too.
                    if (policy.FUP < DateTime.Today.AddDays(30))
                    {
                        // Monthly policies get 15 days after FUP and every other mode gets 30. For
                        // example, an FUP 20 days ago is dropped for Monthly but kept for any
                        // other mode.
                        if (policy.Mode == PolicyMode.Monthly)
                        {
                            if ((DateTime.Today - policy.FUP) < new TimeSpan(15, 0, 0, 0))
                            {
                                inGracePeriodPolicies.Add(policy);
                            }
                        }
                        else
                        {
                            if ((DateTime.Today - policy.FUP) < new TimeSpan(30, 0, 0, 0))
                            {
                                inGracePeriodPolicies.Add(policy);
                            }
                        }
                    }
                }
            }

            List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
            foreach (Policy policy in inGracePeriodPolicies)
            {
                PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                dataItem.Policy = policy;
                dataItems.Add(dataItem);
            }
            // Clearing first leaves only the newly built list on screen.
            this.Controls.Clear();
            this.Controls.Add(new PolicyListUI(dataItems));
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InGracePeriodPolicyListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InGracePeriodPolicyListUI";
            this.Load += new System.EventHandler(this.InGracePeriodPolicyListUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
