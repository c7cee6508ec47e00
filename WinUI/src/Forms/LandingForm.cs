/*
 * Runs the main window once the program has started. On load it syncs local data through a dialog
 * and makes sure a user with a non-zero Id exists, offering activation once and closing if there
 * is still none. It then shows the user's credits, free counts and validity in the footer strip.
 * Page buttons clear pnlMain, add one new page control and set lblCurrentPage to its title. Shared
 * state is read from GlobalVariable. After load, a background worker checks the server version,
 * and an accepted update that syncs without Abort ends by closing the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using Common;
using Common.com.BrateNix.Lic.V1;

using BL;

using WinUI.Controls;
using WinUI.Forms.User;

namespace WinUI.Forms
{
    public partial class LandingForm : RibbonForm
    {
        public LandingForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it overrides the designer's setting and draws
            // single borders around the footer table's page-title cell and account cell.
            tlpFooter.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
        }

        private void LandingForm_Load(object sender, EventArgs e)
        {
            // A Local sync runs first so that a registered user is loaded before the registration
            // check below.
            new SynchroniseUI(SyncType.Local).ShowDialog();
            // A user with Id 0 counts the same as no user. For example, if the local sync loads a
            // record whose Id is 0, the activation dialog is shown.
            if (GlobalVariable.USER == null || GlobalVariable.USER.Id == 0)
            {
                new ActivationUI
                ().ShowDialog();
            }
            // The same test runs again after activation because the dialog may leave USER unset.
            // Returning here skips the update check and RefreshUserStrip, which reads USER fields
            // directly.
            if (GlobalVariable.USER == null || GlobalVariable.USER.Id == 0)
            {
                MessageBox.Show("Software not activated. It will close now.");
                this.Close();
                return;
            }
            // The update check starts once the local data is loaded and the user activated, so an
            // accepted update does not sync at the same time as the start-up dialogs.
            bwUpdateChecker.RunWorkerAsync();
            RefreshUserStrip();
        }

        /// <summary>
        /// Fills the footer labels from GlobalVariable.USER, so USER must be non-null. It is called
        /// after load and after an online sync.
        /// </summary>
        private void RefreshUserStrip()
        {
            lblUserName.Text = "Welcome " + GlobalVariable.USER.Name;
            // With no transactions, the balance is shown as zero and UserBL.GetBalance is never
            // called.
            if (GlobalVariable.TRANSACTIONS == null || GlobalVariable.TRANSACTIONS.Count == 0)
            {
                lblBalance.Text = "Credits: 0.00";
            }
            else
            {
                // The "0.00" format always gives two decimals, so a balance of 12.5 shows as
                // "Credits: 12.50".
                lblBalance.Text = "Credits: " + UserBL.GetBalance().ToString("0.00");
            }
            lblFreeSmsCount.Text = "Free SMS: " + GlobalVariable.USER.FreeSmsCount;
            lblFreeEmailCount.Text = "Free Emails: " + GlobalVariable.USER.FreeEmailCount;
            // Shows the day as two digits, the abbreviated month name and a four-digit year, using
            // the current culture.
            lblValidityUpto.Text = "Validity: " + GlobalVariable.USER.ValidTill.ToString("dd MMM yyyy");
        }

        /// <summary>
        /// Clears main panel or all old forms
        /// </summary>
        private void ClearMainPanel()
        {
            // Disposes each page control except lblWelcome, which is kept alive so rbHome_Click
            // can add it back later.
            foreach (Control c in pnlMain.Controls)
            {
                if (c != lblWelcome)
                {
                    c.Dispose();
                }
            }
            // Detaches everything left in the panel, including lblWelcome, so the caller starts
            // from an empty panel.
            pnlMain.Controls.Clear();
        }

        #region home
        private void rbHome_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            // Adds back the same label instance that ClearMainPanel kept from being disposed.
            pnlMain.Controls.Add(lblWelcome);
            lblCurrentPage.Text = "Start Page";
        }
        #endregion home
        #region Policys
        private void rbPolicyCalendar_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            // Each click builds a fresh page. The panel holds it until the next ClearMainPanel
            // disposes it, so no page state survives switching pages.
            pnlMain.Controls.Add(new PolicyCalendarUI());
            lblCurrentPage.Text = "Policy Calendar";
        }

        private void rbLapsedPolicys_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new PolicyLapsedListUI());
            lblCurrentPage.Text = "Lapsed Policy List";
        }

        private void rbPolicysInGracePeriod_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new InGracePeriodPolicyListUI());
            lblCurrentPage.Text = "Policies in grace period";
        }

        private void rbWithLateFees_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new NotInGracePeriodPolicyListUI());
            // The footer label is AutoSize inside an AutoSize flow panel, so this longer title
            // widens the left footer cell.
            lblCurrentPage.Text = "List of policies Not Lapsed, can be paid with late fees only.";
        }

        private void rbPolicysSearch_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new PolicySearchUI());
            lblCurrentPage.Text = "Policy Search";
        }

        private void rbSB_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new SBListUI());
            lblCurrentPage.Text = "Survival Benefit List";
        }

        private void rbMaturityClaims_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new PolicyMaturityListUI());
            lblCurrentPage.Text = "Policy Maturity List";
        }

        private void rbPolicyContactWizard_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new PolicyEditWizardUI());
            lblCurrentPage.Text = "Policies Update Wizard";
        }

        #endregion Policys



        #region Promotional offers

        private void rbBirthdays_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new BirthdayListUI());
            lblCurrentPage.Text = "Client Birthday List";
        }

        private void rbAnniversary_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new AnniversaryListUI());
            lblCurrentPage.Text = "Client anniversary List";
        }

        private void rbFestivals_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet launched. \nIts coming soon...");
        }


        private void rbPromotionalSinglePlan_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet launched. \nIts coming soon...");
        }

        private void rbPromotionalComboPlans_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not yet launched. \nIts coming soon...");
        }
        #endregion Promotional offers

        #region Monetary
        private void rbViewEditUser_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new UserUI());
            lblCurrentPage.Text = "View / Edit your profile details";
        }

        private void rbRechargeRequests_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new RechargeRequestUI());
            lblCurrentPage.Text = "Manage recharge requests";
        }

        private void rbTransactionHistory_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new TransactionsUI());
            lblCurrentPage.Text = "Transaction history";
        }
        #endregion Monetary
        #region Other
        private void rbSynchronise_Click(object sender, EventArgs e)
        {
            // An Online sync can change credits and free counts, so the footer strip is refreshed
            // afterwards.
            new SynchroniseUI(SyncType.Online).ShowDialog();
            // Called only after the dialog closes, because ShowDialog blocks until then.
            RefreshUserStrip();
        }

        #endregion Other

        #region Contact Manager
        private void rbMergeSplit_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new MergeContactsUI());
            lblCurrentPage.Text = "Manage Contacts";
        }

        private void LandingForm_Resize(object sender, EventArgs e)
        {
        }
        private void rbAddContact_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            // Uses the same control as the Addressbook button, built with false instead of true.
            pnlMain.Controls.Add(new ContactAddEditUI(false));
            lblCurrentPage.Text = "Add / Edit Contacts";
        }

        private void rbAddressBook_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            // Uses the same page type as Add / Edit, with the flag set to true.
            pnlMain.Controls.Add(new ContactAddEditUI(true));
            lblCurrentPage.Text = "Addressbook";
        }

        private void rbManageGroups_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new GroupsManageUI());
            lblCurrentPage.Text = "Manage Contact Groups";
        }
        #endregion Contact Manager

        private void rbSave_Click(object sender, EventArgs e)
        {
            // A failed save has told its error, and is not reported as saved.
            if (new SynchroniseUI(SyncType.Local).ShowDialog() != DialogResult.Abort)
            {
                MessageBox.Show("All changes saved successfully!!!");
            }
        }

        private void rbEmailList_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new EmailListUI());
            lblCurrentPage.Text = "All sent Emails";
        }

        private void rbSmsList_Click(object sender, EventArgs e)
        {
            ClearMainPanel();
            pnlMain.Controls.Add(new SmsListUI());
            lblCurrentPage.Text = "All sent SMSs";
        }

        private void rbPayOnline_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo = new ProcessStartInfo("https://www.payumoney.com/paybypayumoney/#/MERCHANT_ID");
            // Passes the payment page address to Process.Start. This leaves the current page and
            // the footer unchanged.
            process.Start();
        }

        /// <summary>
        /// Runs on a worker thread, so every dialog below goes through Invoke to the UI thread.
        /// </summary>
        private void bwUpdateChecker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // When offline, the worker ends without asking the server, and the form stays open.
            if (GlobalVariable.IS_INTERNET_CONNECTED)
            {
                SoftwareVersion ver = GlobalVariable.WEB_SERVICE_CLIENT.WinSoftwareVersion();
                // The prompt is shown only when the server reports a version above 1, because &&
                // stops before MessageBox otherwise. The prompt and the sync dialog are shown on
                // the UI thread, modal to this form.
                if (ver.Version > 1 &&
                    (DialogResult)Invoke(new Func<DialogResult>(() => MessageBox.Show("New version of this software is available. \nOld version will not be supported. \nClick on YES to synchronise all your data and update.", "Update available!", MessageBoxButtons.YesNo))) == DialogResult.Yes)
                {
                    // Local data is posted before the download page opens, as the prompt promises.
                    // If that fails, the program stays open with the data it holds.
                    if ((DialogResult)Invoke(new Func<DialogResult>(() => new SynchroniseUI(SyncType.Online).ShowDialog())) == DialogResult.Abort)
                    {
                        // Returning without ReportProgress means ProgressChanged never fires, so
                        // the form is not closed after a failed sync.
                        return;
                    }
                    Uri downloadUri;
                    // Only absolute http or https addresses are launched. A relative path or
                    // another scheme is skipped, yet the code still reaches ReportProgress and the
                    // form closes.
                    if (Uri.TryCreate(ver.DownloadUrl, UriKind.Absolute, out downloadUri) &&
                        (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        Process process = new Process();
                        process.StartInfo = new ProcessStartInfo(downloadUri.AbsoluteUri);
                        process.Start();
                    }
                    // ProgressChanged is raised on the thread that created the worker, here the UI
                    // thread. This works only because the designer sets WorkerReportsProgress to
                    // true; otherwise ReportProgress would throw.
                    bwUpdateChecker.ReportProgress(100);
                }
            }
        }

        private void bwUpdateChecker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Closes the main form after an accepted update, whether or not a download page was
            // opened.
            this.Close();
        }
    }
}
