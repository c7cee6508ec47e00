/*
 * Builds a two-column profile form from GlobalVariable.USER: five read-only rows of activation and
 * quota data, then editable rows whose text boxes are kept in fields. Save copies the read-only
 * values from the cached user and the rest from those boxes into a new User, disables itself and
 * runs the update on a BackgroundWorker. The worker returns that User only when the connection
 * flag is set and UserUpdate reports success. RunWorkerCompleted re-enables Save and only then
 * swaps the new object into GlobalVariable.USER, so a failed save leaves the cached profile as it
 * was.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Classes;

namespace WinUI.Controls
{
    /// <summary>
    /// Shows the user's profile; the activation details are read-only, the rest is saved through
    /// the web service.
    /// </summary>
    public class UserUI : UserControl
    {
        private TableLayoutPanel tlpUser;
        private Button btnSave;
        private BackgroundWorker bw;
        /// <summary>
        /// Only the editable rows keep their text boxes, because Save reads them back; the
        /// read-only rows are never read again.
        /// </summary>
        private TextBox txtName;
        private TextBox txtEmailId;
        private TextBox txtPhoneNumber;
        private TextBox txtAgentCode;
        private TextBox txtPortalId;
        private TextBox txtPortalPassword;
        private TextBox txtPromotionalSenderId;
        private TextBox txtTransactionalSenderId;

        public UserUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            User user = GlobalVariable.USER;
            tlpUser.AddField("Activation Id", user.ActivationId, true);
            tlpUser.AddField("Activation date", user.ActivationDate.ToString("dd MMM yyyy"), true);
            tlpUser.AddField("Validity", user.ValidTill.ToString("dd MMM yyyy"), true);
            tlpUser.AddField("Free SMS", user.FreeSmsCount.ToString(), true);
            tlpUser.AddField("Free Emails", user.FreeEmailCount.ToString(), true);
            txtName = tlpUser.AddField("Name", user.Name, false);
            txtEmailId = tlpUser.AddField("Email Id", user.EmailId, false);
            // The phone number is a long, so a stored 0 shows as 0 and is parsed back in Save.
            txtPhoneNumber = tlpUser.AddField("Phone number", user.PhoneNumber.ToString(), false);
            txtAgentCode = tlpUser.AddField("Agent code", user.AgentCode, false);
            txtPortalId = tlpUser.AddField("Portal Id", user.AgentPortalId, false);
            txtPortalPassword = tlpUser.AddField("Portal password", user.AgentPortalPassword, false);
            // Masked on screen, but Save sends the password untrimmed, so spaces at either end are
            // kept, unlike the other fields.
            txtPortalPassword.UseSystemPasswordChar = true;
            txtPromotionalSenderId = tlpUser.AddField("Promotional sender Id", user.PromotionalSmsSenderId, false);
            txtTransactionalSenderId = tlpUser.AddField("Transactional sender Id", user.TransactionalSmsSenderId, false);
        }

        /// <summary>
        /// Sends the edited user to the web service on the worker; it replaces GlobalVariable.USER
        /// only once the service has taken it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            User user = GlobalVariable.USER;
            // Empty text, non-digits or a value beyond the long range store 0.
            long phoneNumber;
            long.TryParse(txtPhoneNumber.Text.Trim(), out phoneNumber);
            // Id and the activation and quota values come from the cached user rather than the
            // form, so the read-only rows cannot change them.
            User edited = new User
            {
                Id = user.Id,
                ActivationId = user.ActivationId,
                ActivationDate = user.ActivationDate,
                ValidTill = user.ValidTill,
                FreeSmsCount = user.FreeSmsCount,
                FreeEmailCount = user.FreeEmailCount,
                Name = txtName.Text.Trim(),
                EmailId = txtEmailId.Text.Trim(),
                PhoneNumber = phoneNumber,
                AgentCode = txtAgentCode.Text.Trim(),
                AgentPortalId = txtPortalId.Text.Trim(),
                AgentPortalPassword = txtPortalPassword.Text,
                PromotionalSmsSenderId = txtPromotionalSenderId.Text.Trim(),
                TransactionalSmsSenderId = txtTransactionalSenderId.Text.Trim(),
            };
            btnSave.Enabled = false;
            // Save stays disabled until completion, which keeps RunWorkerAsync from being called
            // while the worker is busy, when it would throw.
            bw.RunWorkerAsync(edited);
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            User edited = e.Argument as User;
            // With the connection flag false, && stops before UserUpdate, so no call is made and
            // the result is null; an exception from UserUpdate goes to e.Error instead.
            e.Result = GlobalVariable.IS_INTERNET_CONNECTED && GlobalVariable.WEB_SERVICE_CLIENT.UserUpdate(edited) ? edited : null;
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSave.Enabled = true;
            // Error is tested first because reading Result after DoWork threw raises an exception,
            // and && stops before that read.
            if (e.Error == null && e.Result != null)
            {
                // From here RechargeRequestUI and SendUI, which take GlobalVariable.USER when they
                // build a request, send the edited profile.
                GlobalVariable.USER = e.Result as User;
                MessageBox.Show("Profile saved successfully!!!");
            }
            else
            {
                MessageBox.Show("Could not save the profile. Please connect to internet and try again.");
            }
        }

        private void InitializeComponent()
        {
            this.tlpUser = new TableLayoutPanel();
            this.btnSave = new Button();
            this.bw = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // tlpUser
            // 
            this.tlpUser.AutoSize = true;
            this.tlpUser.ColumnCount = 2;
            this.tlpUser.Dock = DockStyle.Top;
            this.tlpUser.Padding = new Padding(20);
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // bw
            // 
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // UserUI
            // 
            this.Controls.Add(this.tlpUser);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "UserUI";
            this.ResumeLayout(false);
        }
    }
}
