/*
 * Builds an amount, remarks and document entry form over a grid of
 * GlobalVariable.RECHARGE_REQUESTS, with the grid filled once in the constructor. Send reads the
 * form on the UI thread into a RechargeRequest for GlobalVariable.USER, disables itself and hands
 * the request with the document path to a BackgroundWorker. RechargeRequestBL.CreateOnline runs on
 * the worker, and its bool comes back to RunWorkerCompleted, which re-enables Send and clears the
 * form only on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Classes;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists the recharge requests and sends a new one, with its document, through the web service.
    /// </summary>
    public class RechargeRequestUI : UserControl
    {
        private TableLayoutPanel tlpNew;
        private TextBox txtAmount;
        private TextBox txtRemarks;
        private TextBox txtDocument;
        private Button btnBrowse;
        private Button btnSend;
        private BackgroundWorker bw;
        private DataGridView dgv;

        public RechargeRequestUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // AddField returns the text box it adds; the document box gets true, the read-only
            // flag, so its path comes only from Choose document.
            txtAmount = tlpNew.AddField("Amount", "", false);
            txtRemarks = tlpNew.AddField("Remarks", "", false);
            txtDocument = tlpNew.AddField("Document", "", true);
            // The two buttons are added after the fields, so they fill the next cells of the
            // two-column table, side by side below the document row.
            tlpNew.Controls.Add(btnBrowse);
            tlpNew.Controls.Add(btnSend);
            foreach (RechargeRequest rechargeRequest in GlobalVariable.RECHARGE_REQUESTS)
            {
                dgv.Rows.Add(rechargeRequest.Id, rechargeRequest.AddedOn.ToString("dd MMM yyyy"), rechargeRequest.Amount.ToString("0.00"), rechargeRequest.Narration);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtDocument.Text = dialog.FileName;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text sends an amount of 0.
            float amount;
            float.TryParse(txtAmount.Text.Trim(), out amount);
            RechargeRequest rechargeRequest = new RechargeRequest { User = GlobalVariable.USER, Amount = amount, Narration = txtRemarks.Text.Trim() };
            btnSend.Enabled = false;
            // The path travels in the pair's Value, so the worker reads no controls; keeping Send
            // disabled until completion stops a second RunWorkerAsync, which throws while the
            // worker is busy.
            bw.RunWorkerAsync(new KeyValuePair<RechargeRequest, string>(rechargeRequest, txtDocument.Text));
        }

        /// <summary>
        /// Sends the request with its document, on the worker.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            KeyValuePair<RechargeRequest, string> request = (KeyValuePair<RechargeRequest, string>)e.Argument;
            e.Result = RechargeRequestBL.CreateOnline(request.Key, request.Value);
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSend.Enabled = true;
            // A false result keeps the typed values for another try; the message puts the failure
            // down to a missing document or connection.
            if ((bool)e.Result)
            {
                MessageBox.Show("Recharge request sent successfully!!!");
                txtAmount.Clear();
                txtRemarks.Clear();
                txtDocument.Clear();
            }
            else
            {
                MessageBox.Show("Recharge request not sent. Please choose the document and connect to internet.");
            }
        }

        private void InitializeComponent()
        {
            this.tlpNew = new TableLayoutPanel();
            this.btnBrowse = new Button();
            this.btnSend = new Button();
            this.bw = new BackgroundWorker();
            this.dgv = UIHelper.NewListGrid("Number", "Date", "Amount", "Remarks");
            this.SuspendLayout();
            // 
            // tlpNew
            // 
            this.tlpNew.AutoSize = true;
            this.tlpNew.ColumnCount = 2;
            this.tlpNew.Dock = DockStyle.Top;
            this.tlpNew.Padding = new Padding(10);
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Choose document";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // btnSend
            // 
            this.btnSend.AutoSize = true;
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "Send request";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // bw
            // 
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // RechargeRequestUI
            // 
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.tlpNew);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "RechargeRequestUI";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
