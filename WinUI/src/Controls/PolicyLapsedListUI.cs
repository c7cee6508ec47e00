/*
 * Shows the lapsed-policy collection from GlobalVariable as a PolicyListUI that fills this
 * control. On Load, the control docks to fill its parent and builds one DataItem per lapsed entry,
 * carrying only its Policy, then swaps in the new list. Failures raise no error and can leave the
 * control empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using WinUI.Classes;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists every entry of POLICY_LAPSEDS as it stands, one row per entry, with no further
    /// filtering.
    /// </summary>
    public class PolicyLapsedListUI : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public PolicyLapsedListUI()
        {
            InitializeComponent();
        }

        private void PolicyLapsedListUI_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;

            RefreshDgv();
        }

        /// <summary>
        /// Called only from the Load handler, so later changes to POLICY_LAPSEDS are not shown
        /// until the control loads again.
        /// </summary>
        private void RefreshDgv()
        {
            // The outer catch covers enumerating the collection and replacing the list.
            try
            {
                List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
                foreach (Common.com.BrateNix.Lic.V1.PolicyLapsed policyLapsed in GlobalVariable.POLICY_LAPSEDS)
                {
                    // An entry that throws is left out, and the rest are still listed.
                    try
                    {
                        PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                        dataItem.Policy = policyLapsed.Policy;
                        dataItems.Add(dataItem);
                    }
                    catch { }
                }

                // Replaces any earlier content with a single PolicyListUI.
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

        /// <summary>
        /// The Load wiring here is what triggers RefreshDgv.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PolicyLapsedListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(150, 150);
            this.Name = "PolicyLapsedListUI";
            this.Size = new System.Drawing.Size(150, 150);
            this.Load += new System.EventHandler(this.PolicyLapsedListUI_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
