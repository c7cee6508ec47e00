/*
 * Fills a grid once, when built, with one row per entry in GlobalVariable.EMAILS, so emails added
 * later show only in a new instance.
 */
using System;
using System.Windows.Forms;
using Common;
using WinUI.Classes;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists the sent emails.
    /// </summary>
    public class EmailListUI : UserControl
    {
        private DataGridView dgv;

        public EmailListUI()
        {
            this.dgv = UIHelper.NewListGrid("Sent on", "Email Id", "Subject", "Message");
            this.Controls.Add(this.dgv);
            this.Dock = DockStyle.Fill;
            foreach (Common.com.BrateNix.Lic.V1.Email email in GlobalVariable.EMAILS)
            {
                // The values go in the same order as the columns named above, with the date as
                // day, short month, year and 24-hour time.
                dgv.Rows.Add(email.SentOn.ToString("dd MMM yyyy HH:mm"), email.EmailId, email.Subject, email.Message);
            }
        }
    }
}
