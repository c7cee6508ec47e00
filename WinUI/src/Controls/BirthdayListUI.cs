/*
 * Finds the policies whose contact's birthday falls today or within the next six days and shows
 * them, with an age column, in a PolicyListUI that replaces this control's content. On Load it
 * filters the shared Common.GlobalVariable.POLICYS list, sorts the matches by how soon the
 * birthday comes, and builds one DataItem per policy.
 */
using Common.com.BrateNix.Lic.V1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinUI.Classes.PolicyListUIBO;
namespace WinUI.Controls
{
	public partial class BirthdayListUI : UserControl
	{
        public BirthdayListUI()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
		}
        private void BirthdayListUI_Load(object sender, EventArgs e)
        {
            List<Policy> tempPolicyList = new List<Policy>();
            foreach (Policy policy in Common.GlobalVariable.POLICYS)
            {
                // A year of 1 is the default DateTime, meaning no date of birth was stored, so the
                // contact is left out.
                if (policy.Contact.DOB.Year != 1)
                {
                    // The day is capped at the month's length because DateTime rejects 29 February
                    // in a non-leap year.
                    int day = Math.Min(policy.Contact.DOB.Day, DateTime.DaysInMonth(DateTime.Today.Year, policy.Contact.DOB.Month));
                    int nextDay = Math.Min(policy.Contact.DOB.Day, DateTime.DaysInMonth(DateTime.Today.Year + 1, policy.Contact.DOB.Month));
                    DateTime birthDay = new DateTime(DateTime.Today.Year, policy.Contact.DOB.Month, day);
                    DateTime nextBirthDay = new DateTime(DateTime.Today.Year+1, policy.Contact.DOB.Month, nextDay);
                    // Either the occurrence this year or the one next year may fall in the 0 to 6
                    // day window; the second catches January birthdays seen from late December.
                    if ((((birthDay - DateTime.Today).Days >= 0) && ((birthDay - DateTime.Today).Days < 7))
                        || (((nextBirthDay - DateTime.Today).Days >= 0) && ((nextBirthDay - DateTime.Today).Days < 7)))
                    {
                        tempPolicyList.Add(policy);
                    }
                }
            }
            // With today in December, a 3 January birthday keys to 103 and a 30 December one to
            // 30, so December sorts first.
            tempPolicyList.Sort(delegate (Policy x, Policy y)
            {
                // The window holds this month and the next, so months ahead of today's, then
                // days, give date order, over New Year too.
                return ((x.Contact.DOB.Month - DateTime.Today.Month + 12) % 12 * 100 + x.Contact.DOB.Day).CompareTo((y.Contact.DOB.Month - DateTime.Today.Month + 12) % 12 * 100 + y.Contact.DOB.Day);
            });
            List<DataItem> items = new List<DataItem>();
            foreach (Policy policy in tempPolicyList)
            {
                DataItem item = new DataItem();
                item.Policy = policy;
                // The age is only the difference of calendar years, so a contact born 40 years
                // before this year shows "40 yrs".
                item.ExtraItems.Add(new KeyValuePair<ExtraItemKey, string>(ExtraItemKey.Age, (DateTime.Today.Year - policy.Contact.DOB.Year).ToString() + " yrs"));
                items.Add(item);
            }
            this.Controls.Clear();
            this.Controls.Add(new PolicyListUI(items));
		}
	}
}
