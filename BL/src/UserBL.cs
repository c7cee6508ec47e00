/*
 * Computes the balance from the shared transaction list.
 */
using System;
using Common.com.BrateNix.Lic.V1;
using Common;

namespace BL
{
    public class UserBL
    {
        public static float GetBalance()
        {
            float balance = 0;
            foreach (Transaction transaction in GlobalVariable.TRANSACTIONS)
            {
                // Credits add and every other type subtracts, so a credit of 100 plus a non-credit
                // of 30 gives 70.
                balance = balance + ((transaction.Type == TransactionType.Credit) ? 1 : -1) * transaction.Amount;
            }
            return balance;
        }
    }
}
