/*
 * Runs one of two BackgroundWorkers, chosen by the SyncType given to the constructor. The online
 * worker sends and fetches each data set through GlobalVariable.WEB_SERVICE_CLIENT and stores the
 * results in GlobalVariable fields. It then relinks the objects that refer to one another and
 * calls LocalBL.Sync. The local worker only calls LocalBL.Sync. Both workers report to the same
 * bw_ProgressChanged handler, which moves the bar and closes the form when 100 arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
namespace WinUI.Forms
{
    /// <summary>
    /// Borderless progress dialog. It runs either the online exchange followed by a local save, or
    /// the local save alone. It closes itself once progress 100 is reported, with Abort as its
    /// result when the run failed.
    /// </summary>
    public class SynchroniseUI : Form
    {
        #region Variables

        /// <summary>
        /// Set in the constructor and read once in SynchroniseUI_Load to decide which worker
        /// starts.
        /// </summary>
        SyncType syncType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label lblStatus;
        private System.ComponentModel.BackgroundWorker bwOnline;
        private System.ComponentModel.BackgroundWorker bwLocal;
        private System.Windows.Forms.Panel panel1;

        #endregion


        #region Constructor

        /// <summary>
        /// Parameterised Constructor
        /// </summary>
        public SynchroniseUI(SyncType syncType)
        {
            InitializeComponent();
            // Load fires only when the form is shown, so syncType is already set by the time
            // SynchroniseUI_Load reads it.
            this.syncType = syncType;
        }

        #endregion


        #region Events and Delegates

        /// <summary>
        /// Event is fired when the page is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SynchroniseUI_Load(object sender, EventArgs e)
        {
            lblStatus.Text = "Processing";
            if (syncType == SyncType.Online)
            {
                lblHeader.Text = "Uploading / Downloading your data from the Server";
                // The online worker reports many intermediate steps, so a continuous bar can show
                // them. The local branch uses Marquee because its worker reports only once, at
                // 100.
                pb.Style = ProgressBarStyle.Continuous;

                // The worker is started from Load on the UI thread, so its ProgressChanged events
                // come back to this thread.
                bwOnline.RunWorkerAsync();
            }
            if (syncType == SyncType.Local)
            {
                lblHeader.Text = "Saving / Loading your data from Database";
                pb.Style = ProgressBarStyle.Marquee;

                bwLocal.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Event is fired when the Online BackgroundWorker do work
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwOnline_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // The online exchange below runs whether or not this flag is set. The flag only
                // decides whether 1 is reported before 5.
                if (GlobalVariable.IS_INTERNET_CONNECTED)
                {
                    bwOnline.ReportProgress(1);
                }
                bwOnline.ReportProgress(5);

                // Each fetch follows the same rule: the global list is replaced only by a
                // non-null, non-empty result. For example, if the server returns an empty list,
                // the previous ALERT_SUB_TYPES stays in place.
                List<AlertSubType> alertSubTypes = GlobalVariable.WEB_SERVICE_CLIENT.AlertSubTypesGet(GlobalVariable.USER.ActivationId);
                if (alertSubTypes != null && alertSubTypes.Count > 0)
                {
                    GlobalVariable.ALERT_SUB_TYPES = alertSubTypes;
                }
                bwOnline.ReportProgress(10);

                List<AlertTemplate> alertTemplates = GlobalVariable.WEB_SERVICE_CLIENT.AlertTemplatesGet(GlobalVariable.USER.ActivationId);
                if (alertTemplates != null && alertTemplates.Count > 0)
                {
                    GlobalVariable.ALERT_TEMPLATES = alertTemplates;
                }
                bwOnline.ReportProgress(15);

                List<AlertType> alertTypes = GlobalVariable.WEB_SERVICE_CLIENT.AlertTypesGet(GlobalVariable.USER.ActivationId);
                if (alertTypes != null && alertTypes.Count > 0)
                {
                    GlobalVariable.ALERT_TYPES = alertTypes;
                }
                bwOnline.ReportProgress(20);

                // The local contacts, groups and links are sent to the server. Unlike the other
                // steps, any non-null reply replaces all three lists, even when its lists are
                // empty.
                ContactDataObject contactDataObject = GlobalVariable.WEB_SERVICE_CLIENT.ContactsSync(GlobalVariable.USER.ActivationId, GlobalVariable.CONTACTS, GlobalVariable.CONTACT_GROUPS, GlobalVariable.CONTACTGROUP_X_CONTACTS);
                if (contactDataObject != null)
                {
                    GlobalVariable.CONTACTS = contactDataObject.contacts;
                    GlobalVariable.CONTACT_GROUPS = contactDataObject.contactGroups;
                    GlobalVariable.CONTACTGROUP_X_CONTACTS = contactDataObject.contactGroupxcontacts;
                }
                bwOnline.ReportProgress(35);

                List<Email> emails = GlobalVariable.WEB_SERVICE_CLIENT.EmailsGet(GlobalVariable.USER.ActivationId);
                if (emails != null && emails.Count > 0)
                {
                    GlobalVariable.EMAILS = emails;
                }
                bwOnline.ReportProgress(40);

                List<PolicyLapsed> policyLapseds = GlobalVariable.WEB_SERVICE_CLIENT.PolicyLapsedsGet(GlobalVariable.USER.ActivationId);
                if (policyLapseds != null && policyLapseds.Count > 0)
                {
                    GlobalVariable.POLICY_LAPSEDS = policyLapseds;
                }
                bwOnline.ReportProgress(45);

                List<PolicyMaturity> policyMaturitys = GlobalVariable.WEB_SERVICE_CLIENT.PolicyMaturitysGet(GlobalVariable.USER.ActivationId);
                if (policyMaturitys != null && policyMaturitys.Count > 0)
                {
                    GlobalVariable.POLICY_MATURITYS = policyMaturitys;
                }
                bwOnline.ReportProgress(50);

                // The local POLICYS are sent, and the returned list replaces them only when it is
                // non-empty.
                List<Common.com.BrateNix.Lic.V1.Policy> policys = GlobalVariable.WEB_SERVICE_CLIENT.PolicysSync(GlobalVariable.USER.ActivationId, GlobalVariable.POLICYS);
                if (policys != null && policys.Count > 0)
                {
                    GlobalVariable.POLICYS = policys;
                }
                bwOnline.ReportProgress(60);

                List<RechargeRequest> rechargeRequests = GlobalVariable.WEB_SERVICE_CLIENT.RechargeRequestsGet(GlobalVariable.USER.ActivationId);
                if (rechargeRequests != null && rechargeRequests.Count > 0)
                {
                    GlobalVariable.RECHARGE_REQUESTS = rechargeRequests;
                }
                bwOnline.ReportProgress(65);

                List<SbRule> sbRules = GlobalVariable.WEB_SERVICE_CLIENT.SbRulesGet(GlobalVariable.USER.ActivationId);
                if (sbRules != null && sbRules.Count > 0)
                {
                    GlobalVariable.SB_RULES = sbRules;
                }
                bwOnline.ReportProgress(70);

                List<Common.com.BrateNix.Lic.V1.Sms> smss = GlobalVariable.WEB_SERVICE_CLIENT.SmssGet(GlobalVariable.USER.ActivationId);
                if (smss != null && smss.Count > 0)
                {
                    GlobalVariable.SMSS = smss;
                }
                bwOnline.ReportProgress(80);

                List<Transaction> transactions = GlobalVariable.WEB_SERVICE_CLIENT.TransactionsGet(GlobalVariable.USER.ActivationId);
                if (transactions != null && transactions.Count > 0)
                {
                    GlobalVariable.TRANSACTIONS = transactions;
                }
                bwOnline.ReportProgress(85);

                Common.com.BrateNix.Lic.V1.User user = GlobalVariable.WEB_SERVICE_CLIENT.UserGetDetails(GlobalVariable.USER.ActivationId);
                // A returned user with Id 0 is treated as no result, and the current USER is kept.
                if (user != null && user.Id != 0)
                {
                    GlobalVariable.USER = user;
                }
                bwOnline.ReportProgress(90);

                // Linking AlertSubType with AlertType
                foreach (AlertSubType alertSubType in GlobalVariable.ALERT_SUB_TYPES)
                {
                    // The nested AlertType is replaced with the instance from ALERT_TYPES that has
                    // the same Id, so both lists share one object. If nothing matches, the nested
                    // reference is left as it was.
                    foreach (AlertType alertType in GlobalVariable.ALERT_TYPES)
                    {
                        if (alertSubType.AlertType.Id == alertType.Id)
                        {
                            alertSubType.AlertType = alertType;
                            // Each Id is matched once, so the search stops at the first hit.
                            break;
                        }
                    }
                }
                // Linking AlertTemplate with AlertSubType
                foreach (AlertTemplate alertTemplate in GlobalVariable.ALERT_TEMPLATES)
                {
                    // Subtypes are linked to types above before templates are linked to subtypes
                    // here. Because of that order, each template reaches a subtype that already
                    // holds the shared AlertType.
                    foreach (AlertSubType alertSubType in GlobalVariable.ALERT_SUB_TYPES)
                    {
                        if (alertTemplate.AlertSubType.Id == alertSubType.Id)
                        {
                            alertTemplate.AlertSubType = alertSubType;
                            break;
                        }
                    }
                }
                // Linking ContactGroupXContacts with Contacts
                foreach (ContactGroupXContact contactGroupXContact in GlobalVariable.CONTACTGROUP_X_CONTACTS)
                {
                    // Each link row gets both its Contact and its Group swapped for the shared
                    // instances, matched by Id.
                    foreach (Contact contact in GlobalVariable.CONTACTS)
                    {
                        if (contact.Id == contactGroupXContact.Contact.Id)
                        {
                            contactGroupXContact.Contact = contact;
                            break;
                        }
                    }
                    // Linking ContactGroupXContacts with ContactGroups
                    foreach (ContactGroup contactGroup in GlobalVariable.CONTACT_GROUPS)
                    {
                        if (contactGroup.Id == contactGroupXContact.Group.Id)
                        {
                            contactGroupXContact.Group = contactGroup;
                            break;
                        }
                    }
                }
                // linking Policy with Contact
                foreach (Common.com.BrateNix.Lic.V1.Policy policy in GlobalVariable.POLICYS)
                {
                    // Policies are linked after CONTACTS has been finally assigned, so they point
                    // into the list that LocalBL.Sync will see.
                    foreach (Contact contact in GlobalVariable.CONTACTS)
                    {
                        if (policy.Contact.Id == contact.Id)
                        {
                            policy.Contact = contact;
                            break;
                        }
                    }
                }
                // linking PolicyLapsed with Policy
                foreach (PolicyLapsed policyLapsed in GlobalVariable.POLICY_LAPSEDS)
                {
                    foreach (Common.com.BrateNix.Lic.V1.Policy policy in GlobalVariable.POLICYS)
                    {
                        // Lapsed and matured entries are matched to policies by PolicyNumber, not
                        // by Id.
                        if (policyLapsed.Policy.PolicyNumber == policy.PolicyNumber)
                        {
                            policyLapsed.Policy = policy;
                            break;
                        }
                    }
                }
                // linking PolicyMaturity with Policy
                foreach (PolicyMaturity policyMaturity in GlobalVariable.POLICY_MATURITYS)
                {
                    foreach (Common.com.BrateNix.Lic.V1.Policy policy in GlobalVariable.POLICYS)
                    {
                        if (policyMaturity.Policy.PolicyNumber == policy.PolicyNumber)
                        {
                            policyMaturity.Policy = policy;
                            break;
                        }
                    }
                }

                // The local save runs only if every fetch and link step above finished without
                // throwing.
                LocalBL.Sync();

                // 100 is the signal that makes bw_ProgressChanged close the dialog, so it must
                // stay the last report.
                bwOnline.ReportProgress(100);
            }
            catch (Exception ex)
            {
                // The failure goes with 100, so the user is told before the dialog closes. If it
                // comes before LocalBL.Sync, nothing is saved locally.
                bwOnline.ReportProgress(100, ex);
            }
        }

        /// <summary>
        /// Event is fired when the report progress changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The local worker starts with Marquee, so the style is switched here to make Value
            // visible.
            pb.Style = ProgressBarStyle.Continuous;
            pb.Value = e.ProgressPercentage;
            // The same "downloaded" text is shown for local-only runs as well.
            lblStatus.Text = e.ProgressPercentage + "% downloaded";
            // ProgressChanged runs on the UI thread that started the worker, so Close is called
            // there. The worker reports 100 as its last step, with its exception if it failed.
            if (e.ProgressPercentage == 100)
            {
                // Both workers pass an exception as UserState only together with 100. That is how
                // failure is told apart from success.
                if (e.UserState is Exception)
                {
                    MessageBox.Show("Synchronise failed: " + (e.UserState as Exception).Message);
                    // Abort is set before Close, so the caller can read it from ShowDialog.
                    DialogResult = DialogResult.Abort;
                }
                Close();
            }
        }

        /// <summary>
        /// Event is fired when the Local BackgroundWorker do work
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwLocal_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The local save is the only work here. Progress is reported once, at 100, either
                // alone or with the exception.
                LocalBL.Sync();

                bwLocal.ReportProgress(100);
            }
            catch (Exception ex)
            {
                bwLocal.ReportProgress(100, ex);
            }
        }

        #endregion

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
        /// Both workers set WorkerReportsProgress to true, which ReportProgress needs; otherwise it
        /// throws InvalidOperationException. Both also share bw_ProgressChanged as their
        /// ProgressChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.bwOnline = new System.ComponentModel.BackgroundWorker();
            this.bwLocal = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(11, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(255, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Downloading your data from the Server";
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(10, 133);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(354, 17);
            this.lblWarning.TabIndex = 1;
            this.lblWarning.Text = "Please do not close this page. It will close automatically";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(14, 31);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(356, 23);
            this.pb.Step = 1;
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pb.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(217, 57);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(153, 20);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "0% downloaded";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bwOnline
            // 
            this.bwOnline.WorkerReportsProgress = true;
            this.bwOnline.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwOnline_DoWork);
            this.bwOnline.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
            // 
            // bwLocal
            // 
            this.bwLocal.WorkerReportsProgress = true;
            this.bwLocal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLocal_DoWork);
            this.bwLocal.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblWarning);
            this.panel1.Controls.Add(this.pb);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 160);
            this.panel1.TabIndex = 4;
            // 
            // SynchroniseUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchroniseUI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Synchronise Data";
            this.Load += new System.EventHandler(this.SynchroniseUI_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
