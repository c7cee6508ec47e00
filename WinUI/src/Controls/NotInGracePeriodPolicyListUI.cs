/*
 * Lists the policies from GlobalVariable.POLICYS that are past their grace window and not recorded
 * as lapsed, and shows them in a PolicyListUI that fills this control. On Load, each policy with a
 * set FUP less than 800 days behind today is tested against the same window as
 * InGracePeriodPolicyListUI: 15 days for Monthly, 30 for other modes. A policy outside that window
 * is then looked up by PolicyNumber in GlobalVariable.POLICY_LAPSEDS and kept only when it is
 * absent.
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
    public class NotInGracePeriodPolicyListUI : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public NotInGracePeriodPolicyListUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void NotInGracePeriodPolicyListUI_Load(object sender, EventArgs e)
        {
            List<Policy> notInGracePeriodPolicies = new List<Policy>();

            // These flags are declared outside the loop, so they are reset for each policy below
            // to stop a previous policy's result carrying over.
            bool isInGracePeriod = false;
            bool isLapsed = false;
            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                if (policy.FUP.Year > 1)
                {
                    // Future FUP dates give negative spans that pass this test, but they then
                    // count as in grace and are excluded. For example, a Monthly policy is listed
                    // when its FUP lies from 15 up to under 800 days back.
                    if ((DateTime.Today - policy.FUP).TotalDays < 800)
                    {
                        isInGracePeriod = false;
                        isLapsed = false;
                        if (policy.Mode == PolicyMode.Monthly)
                        {
                            if ((DateTime.Today - policy.FUP) < new TimeSpan(15, 0, 0, 0))
                            {
                                isInGracePeriod = true;
                            }
                        }
                        else
                        {
                            if ((DateTime.Today - policy.FUP) < new TimeSpan(30, 0, 0, 0))
                            {
                                isInGracePeriod = true;
                            }
                        }

                        //Check if lapsed.
                        if (!isInGracePeriod)
                        {
                            // The lapsed list is scanned linearly for each policy and matched on
                            // PolicyNumber; break stops at the first hit.
                            foreach (PolicyLapsed policyLapsed in GlobalVariable.POLICY_LAPSEDS)
                            {
                                if (policyLapsed.Policy.PolicyNumber == policy.PolicyNumber)
                                {
                                    isLapsed = true;
                                    break;
                                }
                            }
                            if (!isLapsed) { notInGracePeriodPolicies.Add(policy); }
                        }
                    }
                }
            }

            List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
            foreach (Policy policy in notInGracePeriodPolicies)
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
            // NotInGracePeriodPolicyListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NotInGracePeriodPolicyListUI";
            this.Load += new System.EventHandler(this.NotInGracePeriodPolicyListUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
