/*
 * Finds the policies whose contact's anniversary falls today or within the next six days and shows
 * them in a PolicyListUI that replaces this control's content. On Load it reads the shared
 * Common.GlobalVariable.POLICYS list, orders the matches by how soon the date comes, and wraps
 * each one in a DataItem carrying the formatted anniversary.
 */
using Common.com.BrateNix.Lic.V1;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinUI.Classes.PolicyListUIBO;
namespace WinUI.Controls
{
    public partial class AnniversaryListUI : UserControl
    {
        public AnniversaryListUI()
        {
            InitializeComponent();
            // The control takes all of its parent's space.
            this.Dock = DockStyle.Fill;
        }
        private void AnniversaryListUI_Load(object sender, EventArgs e)
        {
            List<Policy> tempPolicyList = new List<Policy>();
            foreach (Policy policy in Common.GlobalVariable.POLICYS)
            {
                // Year 1 is the default DateTime value, so contacts with no anniversary set are
                // skipped.
                if (policy.Contact.Anniversary.Year != 1)
                {
                    // Clamping the day to the month's length keeps the constructor from throwing,
                    // so 29 February becomes 28 February in a non-leap year.
                    int day = Math.Min(policy.Contact.Anniversary.Day, DateTime.DaysInMonth(DateTime.Today.Year, policy.Contact.Anniversary.Month));
                    int nextDay = Math.Min(policy.Contact.Anniversary.Day, DateTime.DaysInMonth(DateTime.Today.Year + 1, policy.Contact.Anniversary.Month));
                    DateTime anniversaryDay = new DateTime(DateTime.Today.Year, policy.Contact.Anniversary.Month, day);
                    DateTime nextAnniversaryDay = new DateTime(DateTime.Today.Year + 1, policy.Contact.Anniversary.Month, nextDay);
                    // Next year's occurrence is tested too, so an early January date still counts
                    // late in December: today 28 December and 2 January gives 5 days.
                    if ((((anniversaryDay - DateTime.Today).Days >= 0) && ((anniversaryDay - DateTime.Today).Days < 7))
                        || (((nextAnniversaryDay - DateTime.Today).Days >= 0) && ((nextAnniversaryDay - DateTime.Today).Days < 7)))
                    {
                        tempPolicyList.Add(policy);
                    }
                }
            }
            tempPolicyList.Sort(delegate (Policy x, Policy y)
            {
                // The window holds this month and the next, so months ahead of today's, then
                // days, give date order, over New Year too.
                return ((x.Contact.Anniversary.Month - DateTime.Today.Month + 12) % 12 * 100 + x.Contact.Anniversary.Day).CompareTo((y.Contact.Anniversary.Month - DateTime.Today.Month + 12) % 12 * 100 + y.Contact.Anniversary.Day);
            });
            List<DataItem> items = new List<DataItem>();
            foreach (Policy policy in tempPolicyList)
            {
                DataItem item = new DataItem();
                item.Policy = policy;
                // The shown date keeps the stored year, not the year of the coming occurrence.
                item.ExtraItems.Add(new KeyValuePair<ExtraItemKey, string>(ExtraItemKey.Anniversary, policy.Contact.Anniversary.ToString("dd MMM yyyy")));
                items.Add(item);
            }
            // Clearing first leaves the new list as the only child.
            this.Controls.Clear();
            this.Controls.Add(new PolicyListUI(items));
        }
    }
}
