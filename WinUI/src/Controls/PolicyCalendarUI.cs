using System;
using System.Collections.Generic;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
using PolicyListUIBO = WinUI.Classes.PolicyListUIBO;

namespace WinUI.Controls
{
    /// <summary>
    /// Lists every premium that falls due in the month and year chosen in the two combo boxes of
    /// SBListUI's screen, one row per due date.
    /// </summary>
    public class PolicyCalendarUI : SBListUI
    {
        protected override List<PolicyListUIBO.DataItem> ListFor(DateTime selectedMonthYear)
        {
            List<PolicyListUIBO.DataItem> dataItems = new List<PolicyListUIBO.DataItem>();
            foreach (Policy policy in GlobalVariable.POLICYS)
            {
                // Premiums fall due from DOC every ModeToInt(Mode) months while within the premium
                // paying term; a single premium (0 months) falls due on DOC only.
                int months = PolicyBL.ModeToInt(policy.Mode);
                for (int i = 0; i == 0 || (months > 0 && policy.DOC.AddMonths(i * months) < policy.DOC.AddYears(policy.Term)); i++)
                {
                    DateTime dueDate = policy.DOC.AddMonths(i * months);
                    if (dueDate.Month == selectedMonthYear.Month && dueDate.Year == selectedMonthYear.Year)
                    {
                        PolicyListUIBO.DataItem dataItem = new PolicyListUIBO.DataItem();
                        dataItem.Policy = policy;
                        dataItem.ExtraItems.Add(new KeyValuePair<PolicyListUIBO.ExtraItemKey, String>(PolicyListUIBO.ExtraItemKey.Due_Date, dueDate.ToString("dd MMM yyyy")));
                        dataItems.Add(dataItem);
                    }
                }
            }
            return dataItems;
        }
    }
}
