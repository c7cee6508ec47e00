/*
 * Derives the next local contact group Id in the same way as the contact Id.
 */
using System;
using System.Collections.Generic;
using Common.com.BrateNix.Lic.V1;
using Common;
using DA;

namespace BL
{
    public class ContactGroupBL
    {
        public static long GetNewContactGroupLocalId()
        {
            long id = 0;
            List<ContactGroup> contactGroups = GlobalVariable.CONTACT_GROUPS;
            // Sorts the shared list in place in ascending order, so id ends as the largest Id
            // under 10000000000. Ids 2 and 5 give 6, and none gives 1.
            contactGroups.Sort(delegate(ContactGroup x, ContactGroup y) { return x.Id.CompareTo(y.Id); });
            foreach (ContactGroup contactGroup in contactGroups)
            {
                if (contactGroup.Id < 10000000000L)
                {
                    id = contactGroup.Id;
                }
            }
            id++;
            return id;
        }
    }
}
