/*
 * Shows the survival benefits that fall due in a month the user picks with a month box and a year
 * box. Load fills both boxes, selects the current month and year, and calls RefreshDgv, and later
 * changes to either box call it again. RefreshDgv builds the rows through the virtual ListFor,
 * puts a new PolicyListUI into pnlDgv, and shows the row count in lblPolicyCount. Resize keeps
 * pnlDgv below the selector strip and centres that strip horizontally.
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
    public class SBListUI : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts the current PolicyListUI, whose contents are replaced on each refresh.
        /// </summary>
        private System.Windows.Forms.Panel pnlDgv;
        private System.Windows.Forms.Panel pnlMonth;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lblPolicyCount;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cbYear;

        public SBListUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #region Load

        private void SBListUI_Load(object sender, EventArgs e)
        {
            // Until cbYear has items, any refresh triggered by these selection changes returns
            // early at the null check in RefreshDgv.
            cbMonth.DataSource = Enum.GetValues(typeof(Month));
            // The cast selects the Month value whose number equals DateTime.Now.Month.
            cbMonth.SelectedItem = (Month)DateTime.Now.Month;
            List<int> years = new List<int>();
            // The range runs from 2000 to ten years past the current year, so it gains one entry
            // each calendar year.
            for (int year = 2000; year <= DateTime.Now.Year + 10; year++)
            {
                years.Add(year);
            }
            cbYear.DataSource = years;
            cbYear.SelectedItem = DateTime.Now.Year;
            RefreshDgv();
        }

        #endregion

        #region Event Handlers

        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDgv();
        }

        private void RefreshDgv()
        {
            // Either selection is null while its box is still being filled during Load.
            if (cbYear.SelectedItem != null && cbMonth.SelectedItem != null)
            {
                try
                {
                    // The boxed Month is unboxed to int for the month number. If the DateTime
                    // constructor throws, for example on a month outside 1 to 12, the catch leaves
                    // the previous list and count in place.
                    DateTime selectedMonthYear = new DateTime((int)cbYear.SelectedItem,
                        (int)cbMonth.SelectedItem, 1);
                    List<PolicyListUIBO.DataItem> dataItems = ListFor(selectedMonthYear);

                    pnlDgv.Controls.Clear();
                    pnlDgv.Controls.Add(new PolicyListUI(dataItems));

                    //Display policy count.
                    lblPolicyCount.Text = "(" + dataItems.Count + ")";
                }
                catch { }
            }
        }

        /// <summary>
        /// The rows for the chosen month: one per survival benefit of a policy that falls in it.
        /// </summary>
        protected virtual List<PolicyListUIBO.DataItem> ListFor(DateTime selectedMonthYear)
        {
            // Every policy is checked against every SB rule, so a policy whose plan has several
            // rules can yield several rows, even within one month.
            List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                foreach (SbRule sbRule in GlobalVariable.SB_RULES)
                {
                    if (policy.PlanNo == sbRule.PlanNo)
                    {
                        // For example, a DOC in March with YearsAfterDoc 5 lands in March five
                        // years later. AddYears turns 29 Feb into 28 Feb when the target year is
                        // not a leap year.
                        DateTime sbDate = policy.DOC.AddYears(sbRule.YearsAfterDoc);
                        if (sbDate.Month == selectedMonthYear.Month && sbDate.Year == selectedMonthYear.Year)
                        {
                            PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                            dataItem.Policy = policy;
                            dataItem.ExtraItems.Add(new KeyValuePair<PolicyListUIBO.ExtraItemKey, String>(PolicyListUIBO.ExtraItemKey.SB_Date, sbDate.ToString("dd MMM yyyy")));
                            // The amount is SumAssured times PercentOfSA over 100, computed in
                            // floating point. For example, 100000 at 15 percent gives 15000, shown
                            // with default ToString formatting.
                            dataItem.ExtraItems.Add(new KeyValuePair<PolicyListUIBO.ExtraItemKey, String>(PolicyListUIBO.ExtraItemKey.SB_Amount, (policy.SumAssured * sbRule.PercentOfSA / 100f).ToString()));
                            dataItems.Add(dataItem);
                        }
                    }
                }
            }
            return dataItems;
        }

        private void SBListUI_Resize(object sender, EventArgs e)
        {
            // Leaves 70 pixels above the panel for the selector strip. For example, 529 - 70 = 459
            // at the designer size.
            pnlDgv.Height = (this.Height) - 70;

            //MonthCalenderPanel Center
            pnlMonth.Location = new System.Drawing.Point((this.Width - pnlMonth.Width) / 2, pnlMonth.Location.Y);
        }

        #endregion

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
        /// Load and Resize are wired here, so the first list is built on Load rather than in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlDgv = new System.Windows.Forms.Panel();
            this.pnlMonth = new System.Windows.Forms.Panel();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.lblPolicyCount = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.pnlMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDgv
            // 
            this.pnlDgv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDgv.Location = new System.Drawing.Point(0, 71);
            this.pnlDgv.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDgv.Name = "pnlDgv";
            this.pnlDgv.Size = new System.Drawing.Size(741, 458);
            this.pnlDgv.TabIndex = 11;
            // 
            // pnlMonth
            // 
            this.pnlMonth.Controls.Add(this.cbMonth);
            this.pnlMonth.Controls.Add(this.lblPolicyCount);
            this.pnlMonth.Controls.Add(this.lblTitle);
            this.pnlMonth.Controls.Add(this.cbYear);
            this.pnlMonth.Location = new System.Drawing.Point(91, 20);
            this.pnlMonth.Name = "pnlMonth";
            this.pnlMonth.Size = new System.Drawing.Size(510, 30);
            this.pnlMonth.TabIndex = 12;
            // 
            // cbMonth
            // 
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Location = new System.Drawing.Point(178, 3);
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(140, 24);
            this.cbMonth.TabIndex = 8;
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.cbMonth_SelectedIndexChanged);
            // 
            // lblPolicyCount
            // 
            this.lblPolicyCount.AutoSize = true;
            this.lblPolicyCount.Location = new System.Drawing.Point(473, 8);
            this.lblPolicyCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPolicyCount.Name = "lblPolicyCount";
            this.lblPolicyCount.Size = new System.Drawing.Size(19, 13);
            this.lblPolicyCount.TabIndex = 9;
            this.lblPolicyCount.Text = "(0)";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(47, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(125, 20);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "List for month:";
            // 
            // cbYear
            // 
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(327, 3);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(140, 24);
            this.cbYear.TabIndex = 7;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // SBListUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMonth);
            this.Controls.Add(this.pnlDgv);
            this.Name = "SBListUI";
            this.Size = new System.Drawing.Size(741, 529);
            this.Load += new System.EventHandler(this.SBListUI_Load);
            this.Resize += new System.EventHandler(this.SBListUI_Resize);
            this.pnlMonth.ResumeLayout(false);
            this.pnlMonth.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
