/*
 * Takes a policy and fills a drop-down with GlobalVariable.ALERT_TEMPLATES by sub type name.
 * Choosing one writes its text, with tokens replaced by SmsBL.ReplaceTokens for the user, holder
 * and policy, into an editable box. Send checks for a 10-digit number and some text, then passes a
 * new Sms to a BackgroundWorker, which calls SendSms only when the connection flag is set. On
 * success the SMS the service returned joins GlobalVariable.SMSS and the dialog closes; otherwise
 * it stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BL;
using Common;

namespace WinUI.Forms.Sms
{
    using Common.com.BrateNix.Lic.V1;

    /// <summary>
    /// Sends an SMS to a policy's holder, from an alert template filled with the user, the holder
    /// and the policy, through the web service.
    /// </summary>
    public class SendUI : Form
    {
        private readonly Policy policy;
        private Label lblTemplate;
        private ComboBox cbTemplate;
        private TextBox txtMessage;
        private Button btnSend;
        private BackgroundWorker bw;

        public SendUI(Policy policy)
        {
            InitializeComponent();
            this.policy = policy;
            // Templates are shown by their sub type, in the order of ALERT_TEMPLATES.
            foreach (AlertTemplate alertTemplate in GlobalVariable.ALERT_TEMPLATES)
            {
                cbTemplate.Items.Add(alertTemplate.AlertSubType.Name);
            }
        }

        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex indexes ALERT_TEMPLATES directly, which holds because the items were
            // added in that list's order and the drop-down list allows no typed entry; the last
            // two token sources are passed as null.
            txtMessage.Text = SmsBL.ReplaceTokens(GlobalVariable.ALERT_TEMPLATES[cbTemplate.SelectedIndex].Text, GlobalVariable.USER, policy.Contact, policy, null, null);
        }

        /// <summary>
        /// Sends to the holder's first 10-digit mobile number; with none, with no text or with no
        /// connection it says why and sends nothing.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // MobileNumber2 is used only when MobileNumber1 is not exactly 10 digits; an unset 0
            // prints as 0, one digit, so the second number is tried, and the check below tests
            // whichever was chosen.
            long mobileNumber = policy.Contact.MobileNumber1.ToString().Length == 10 ? policy.Contact.MobileNumber1 : policy.Contact.MobileNumber2;
            if (mobileNumber.ToString().Length != 10)
            {
                MessageBox.Show("The policy holder has no 10 digit mobile number.");
                return;
            }
            if (txtMessage.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please choose a template or write the message.");
                return;
            }
            btnSend.Enabled = false;
            bw.RunWorkerAsync(new Sms { User = GlobalVariable.USER, MobileNumber = mobileNumber, Message = txtMessage.Text });
        }

        /// <summary>
        /// Sends the SMS through the web service on the worker; the result is the SMS the service
        /// took, or null with no connection.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = GlobalVariable.IS_INTERNET_CONNECTED ? GlobalVariable.WEB_SERVICE_CLIENT.SendSms(e.Argument as Sms) : null;
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnSend.Enabled = true;
            // Error is tested first, so Result is not read after DoWork threw.
            if (e.Error != null || e.Result == null)
            {
                MessageBox.Show("Please connect to internet and try again.");
                return;
            }
            Sms sms = e.Result as Sms;
            GlobalVariable.SMSS.Add(sms);
            MessageBox.Show("SMS sent to " + sms.MobileNumber);
            Close();
        }

        private void InitializeComponent()
        {
            this.lblTemplate = new Label();
            this.cbTemplate = new ComboBox();
            this.txtMessage = new TextBox();
            this.btnSend = new Button();
            this.bw = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 15);
            this.lblTemplate.Text = "Template";
            // 
            // cbTemplate
            // 
            this.cbTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTemplate.Location = new System.Drawing.Point(90, 12);
            this.cbTemplate.Name = "cbTemplate";
            this.cbTemplate.Size = new System.Drawing.Size(280, 24);
            this.cbTemplate.SelectedIndexChanged += new EventHandler(this.cbTemplate_SelectedIndexChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 45);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(358, 140);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(270, 195);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(100, 30);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // bw
            // 
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // SendUI
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(384, 237);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.cbTemplate);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Send SMS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
