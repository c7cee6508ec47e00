/*
 * Asks for an activation id and, on Activate, looks up the user on a BackgroundWorker. The lookup
 * runs only when GlobalVariable.IS_INTERNET_CONNECTED is set. A found user is stored in
 * GlobalVariable.USER. Every path ends with a report of 100, which closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;

namespace WinUI.Forms.User
{
    public class ActivationUI : Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label lblActivationIdHelp;
        private System.Windows.Forms.Label lblActivationId;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MaskedTextBox txtActivationId;
        private System.ComponentModel.BackgroundWorker bw;
        private System.Windows.Forms.PictureBox picLoading;

        #endregion


        #region Constructor

        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public ActivationUI()
        {
            InitializeComponent();
        }

        #endregion


        #region Events and Delegates

        /// <summary>
        /// Event is fired when the user click Activate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            picLoading.Visible = true;
            btnActivate.Enabled = false;
            // The button stays disabled while the worker runs, because a second RunWorkerAsync on
            // a busy worker throws InvalidOperationException.
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Event is fired when the Main BackgroundWorker do work
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Common.com.BrateNix.Lic.V1.User user = null;

            if (GlobalVariable.IS_INTERNET_CONNECTED)
            {
                // The mask's literal dash is part of Text, so it is stripped before the call. For
                // example, "ABCDE-12345" is sent as "ABCDE12345".
                user = GlobalVariable.WEB_SERVICE_CLIENT.UserGetDetails(txtActivationId.Text.Replace("-", ""));
            }
            else
            {
                MessageBox.Show("Please connect to internet and try again.");
                // The form closes even when offline, and USER is left unchanged.
                bw.ReportProgress(100);
                return;
            }

            if (user == null)
            {
                // An unknown id also reaches the report of 100 below, so the form closes without
                // setting USER.
                MessageBox.Show("Invalid activation Id");
            }
            else
            {
                GlobalVariable.USER = user;
            }
            bw.ReportProgress(100);
        }

        /// <summary>
        /// Event is fired when the Main BackgroundWorker change progress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            picLoading.Visible = false;
            btnActivate.Enabled = true;
            // Any progress report restores the button, but only 100 closes the form. Every path in
            // bw_DoWork reports 100.
            if (e.ProgressPercentage == 100)
            {
                Close();
            }
        }
        #endregion

        #region Designer Code

        /// <summary>
        /// Disposes resources used by this class
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationUI));
            this.btnActivate = new System.Windows.Forms.Button();
            this.lblActivationIdHelp = new System.Windows.Forms.Label();
            this.lblActivationId = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.txtActivationId = new System.Windows.Forms.MaskedTextBox();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.picLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // btnActivate
            // 
            this.btnActivate.BackColor = System.Drawing.Color.White;
            this.btnActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnActivate.Location = new System.Drawing.Point(92, 132);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(200, 35);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate software";
            this.btnActivate.UseVisualStyleBackColor = false;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // lblActivationIdHelp
            // 
            this.lblActivationIdHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivationIdHelp.ForeColor = System.Drawing.Color.Gray;
            this.lblActivationIdHelp.Location = new System.Drawing.Point(212, 79);
            this.lblActivationIdHelp.Name = "lblActivationIdHelp";
            this.lblActivationIdHelp.Size = new System.Drawing.Size(156, 35);
            this.lblActivationIdHelp.TabIndex = 16;
            this.lblActivationIdHelp.Text = "Enter your ActivationId that you have received on your phone";
            this.lblActivationIdHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActivationId
            // 
            this.lblActivationId.AutoSize = true;
            this.lblActivationId.Location = new System.Drawing.Point(16, 89);
            this.lblActivationId.Name = "lblActivationId";
            this.lblActivationId.Size = new System.Drawing.Size(84, 17);
            this.lblActivationId.TabIndex = 12;
            this.lblActivationId.Text = "Activation Id";
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(355, 50);
            this.lblHeader.TabIndex = 11;
            this.lblHeader.Text = "Please provide your Activation Id to Activate your software";
            // 
            // txtActivationId
            // 
            this.txtActivationId.Location = new System.Drawing.Point(106, 86);
            this.txtActivationId.Mask = "&&&&&-&&&&&";
            this.txtActivationId.Name = "txtActivationId";
            this.txtActivationId.Size = new System.Drawing.Size(100, 23);
            this.txtActivationId.TabIndex = 0;
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
            // 
            // picLoading
            // 
            this.picLoading.Image = ((System.Drawing.Image)(resources.GetObject("picLoading.Image")));
            this.picLoading.Location = new System.Drawing.Point(308, 117);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(64, 64);
            this.picLoading.TabIndex = 17;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // ActivationUI
            // 
            this.AcceptButton = this.btnActivate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 183);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.txtActivationId);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.lblActivationIdHelp);
            this.Controls.Add(this.lblActivationId);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "ActivationUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activation Form - LIC Agent Automatic SMS Software";
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
