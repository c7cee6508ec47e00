/*
 * Shows every entry of GlobalVariable.POLICY_MATURITYS as a row in a PolicyListUI, with the
 * maturity date added as a D_O_M extra column. The control docks to fill its parent and builds the
 * list through RefreshDgv when Load fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using WinUI.Classes;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;

namespace WinUI.Controls
{
    public class PolicyMaturityListUI : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public PolicyMaturityListUI()
        {
            InitializeComponent();
        }

        private void PolicyMaturityListUI_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            RefreshDgv();
        }

        private void RefreshDgv()
        {
            // If anything outside the per-entry handling throws, the exception is swallowed and
            // the control keeps its previous content.
            try
            {
                List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
                foreach (Common.com.BrateNix.Lic.V1.PolicyMaturity policyMaturity in GlobalVariable.POLICY_MATURITYS)
                {
                    // An entry that throws while being converted is left out, and the loop moves
                    // on to the next one.
                    try
                    {
                        PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                        dataItem.Policy = policyMaturity.Policy;
                        // The date is formatted as two-digit day, abbreviated month and four-digit
                        // year, and the month name follows the current culture.
                        dataItem.ExtraItems.Add(new KeyValuePair<PolicyListUIBO.ExtraItemKey, String>(PolicyListUIBO.ExtraItemKey.D_O_M, policyMaturity.MaturityDate.ToString("dd MMM yyyy")));
                        dataItems.Add(dataItem);
                    }
                    catch { }
                }

                // Clearing first leaves only the newly built list on screen.
                this.Controls.Clear();
                this.Controls.Add(new PolicyListUI(dataItems));
            }
            catch
            {
            }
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
            // PolicyMaturityListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(150, 150);
            this.Name = "PolicyMaturityListUI";
            this.Size = new System.Drawing.Size(150, 150);
            this.Load += new System.EventHandler(this.PolicyMaturityListUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
