/*
 * Shows GlobalVariable.TRANSACTIONS in a date, type and amount grid under a bold label holding
 * UserBL.GetBalance, both read once when the control is built.
 */
using System;
using System.Windows.Forms;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Classes;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists the transactions, with the balance they come to.
    /// </summary>
    public class TransactionsUI : UserControl
    {
        private Label lblBalance;
        private DataGridView dgv;

        public TransactionsUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            foreach (Transaction transaction in GlobalVariable.TRANSACTIONS)
            {
                dgv.Rows.Add(transaction.DateTime.ToString("dd MMM yyyy"), transaction.Type, transaction.Amount.ToString("0.00"));
            }
            lblBalance.Text = "Balance: " + UserBL.GetBalance().ToString("0.00");
        }

        /// <summary>
        /// The grid is added before the label because WinForms docks the last-added control first,
        /// so the top-docked label takes its strip before the grid is laid out.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBalance = new Label();
            this.dgv = UIHelper.NewListGrid("Date", "Type", "Amount");
            this.SuspendLayout();
            // 
            // lblBalance
            // 
            this.lblBalance.Dock = DockStyle.Top;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblBalance.Height = 35;
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TransactionsUI
            // 
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblBalance);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "TransactionsUI";
            this.ResumeLayout(false);
        }
    }
}
