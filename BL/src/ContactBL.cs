/*
 * Derives the next local contact Id, ignoring Ids at or above 10000000000.
 */
using System;
using System.Collections.Generic;
using Common.com.BrateNix.Lic.V1;
using Common;

namespace BL
{
    public class ContactBL
    {
        public static long GetNewContactLocalId()
        {
            long id = 0;
            List<Contact> contacts = GlobalVariable.CONTACTS;
            // The ascending in-place sort leaves the last Id below the limit as the largest. For
            // example, Ids 3, 7 and 10000000005 give 8, and an empty list gives 1.
            contacts.Sort(delegate(Contact x, Contact y) { return x.Id.CompareTo(y.Id); });
            foreach (Contact contact in contacts)
            {
                if (contact.Id < 10000000000L)
                {
                    id = contact.Id;
                }
            }
            id++;
            return id;
        }
    }
}
