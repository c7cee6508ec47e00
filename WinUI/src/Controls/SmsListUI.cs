/*
 * Fills a sent-on, mobile-number and message grid once, at construction, from GlobalVariable.SMSS,
 * with times shown to the minute; an SMS added to that list afterwards, as SendUI does, shows only
 * in a newly built SmsListUI.
 */
using System;
using System.Windows.Forms;
using Common;
using WinUI.Classes;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists the sent SMSs.
    /// </summary>
    public class SmsListUI : UserControl
    {
        private DataGridView dgv;

        public SmsListUI()
        {
            this.dgv = UIHelper.NewListGrid("Sent on", "Mobile number", "Message");
            this.Controls.Add(this.dgv);
            this.Dock = DockStyle.Fill;
            foreach (Common.com.BrateNix.Lic.V1.Sms sms in GlobalVariable.SMSS)
            {
                dgv.Rows.Add(sms.SentOn.ToString("dd MMM yyyy HH:mm"), sms.MobileNumber, sms.Message);
            }
        }
    }
}
