/*
 * Tests business-layer helpers without any screen: token replacement in message templates, the
 * balance from the transactions, new local ids for contacts and groups, policy mode conversions,
 * and a recharge request refused while offline. The tests read and write the shared GlobalVariable
 * lists. The id test expects them to be empty when it starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BL;
using Common;
using Common.com.BrateNix.Lic.V1;
using Xunit;

namespace Tests
{
    public class BLTests : TestBase
    {
        /// <summary>
        /// Builds a token as a template holds it: the enum name between two pairs of single quotes,
        /// for example ''CUSTOMER_NAME''.
        /// </summary>
        private static string Token(MessageToken token)
        {
            return "''" + token + "''";
        }

        [Fact]
        public void ReplaceTokensFillsEachPartAndLeavesTheTokensOfAMissingPart()
        {
            User user = new User { Name = "Ravi Agent", ActivationId = "ABCDE12345", PhoneNumber = 9000000001, ValidTill = new DateTime(2027, 3, 5) };
            Contact contact = new Contact { Name = "Meena", MobileNumber1 = 9000000002, DOB = new DateTime(1980, 7, 9) };
            Policy policy = new Policy { PolicyNumber = 123456789, Mode = PolicyMode.Half_Yearly, Premium = 1500.5f, Contact = contact };
            RechargeRequest rechargeRequest = new RechargeRequest { Id = 42, Amount = 500, Narration = "cheque" };
            Transaction transaction = new Transaction { Amount = 250, Type = TransactionType.Credit };
            // The balance token is read from GlobalVariable.TRANSACTIONS, so this one credit of
            // 250 makes CUSTOMER_CURRENT_BALANCE come out as 250.00.
            GlobalVariable.TRANSACTIONS.Add(transaction);
            string template = Token(MessageToken.CUSTOMER_NAME) + "|" + Token(MessageToken.CUSTOMER_ID) + "|" + Token(MessageToken.CUSTOMER_PHONE_NUMBER)
                + "|" + Token(MessageToken.CUSTOMER_VALIDITY) + "|" + Token(MessageToken.CUSTOMER_CURRENT_BALANCE)
                + "|" + Token(MessageToken.CONTACT_NAME) + "|" + Token(MessageToken.CONTACT_MOBILE_NUMBER_1) + "|" + Token(MessageToken.CONTACT_DATE_OF_BIRTH)
                + "|" + Token(MessageToken.POLICY_NUMBER) + "|" + Token(MessageToken.POLICY_MODE) + "|" + Token(MessageToken.POLICY_PREMIUM)
                + "|" + Token(MessageToken.RECHARGE_REQUEST_NUMBER) + "|" + Token(MessageToken.RECHARGE_REQUEST_REMARKS)
                + "|" + Token(MessageToken.TRANSACTION_AMOUNT);

            // Expected formats: validity as 5 Mar 27, with no leading zero on the day; date of
            // birth as 09 Jul 80, with one; Half_Yearly as "Half Yearly"; the premium 1500.5 as
            // 1500.50; and the transaction amount 250 with no decimals.
            Assert.Equal("Ravi Agent|ABCDE12345|9000000001|5 Mar 27|250.00|Meena|9000000002|09 Jul 80|123456789|Half Yearly|1500.50|42|cheque|250",
                SmsBL.ReplaceTokens(template, user, contact, policy, rechargeRequest, transaction));
            // With contact, policy, recharge request and transaction all null, their tokens must
            // stay in the text as they are, while the customer name is still filled in.
            string parts = "|" + Token(MessageToken.CONTACT_NAME) + "|" + Token(MessageToken.POLICY_NUMBER)
                + "|" + Token(MessageToken.RECHARGE_REQUEST_NUMBER) + "|" + Token(MessageToken.TRANSACTION_AMOUNT);
            Assert.Equal("Ravi Agent" + parts, SmsBL.ReplaceTokens(Token(MessageToken.CUSTOMER_NAME) + parts, user, null, null, null, null));
        }

        [Fact]
        public void BalanceAddsCreditsAndSubtractsDebits()
        {
            GlobalVariable.TRANSACTIONS.Add(new Transaction { Type = TransactionType.Credit, Amount = 100 });
            GlobalVariable.TRANSACTIONS.Add(new Transaction { Type = TransactionType.Debit, Amount = 30 });
            GlobalVariable.TRANSACTIONS.Add(new Transaction { Type = TransactionType.Credit, Amount = 5.5f });

            // 100 - 30 + 5.5 = 75.5. Every value here is exact in binary, so comparing the floats
            // for equality is sound.
            Assert.Equal(75.5f, UserBL.GetBalance());
        }

        [Fact]
        public void NewLocalIdsFollowTheLargestLocalIdAndStartAtOne()
        {
            // With empty lists, both kinds of id start at 1.
            Assert.Equal(1, ContactBL.GetNewContactLocalId());
            Assert.Equal(1, ContactGroupBL.GetNewContactGroupLocalId());

            // The ids 10000000005 and 10000000001 are expected to be left out of the maximum: the
            // contacts give 7 + 1 = 8 and the groups give 2 + 1 = 3.
            GlobalVariable.CONTACTS.AddRange(new[] { new Contact { Id = 7 }, new Contact { Id = 10000000005 }, new Contact { Id = 3 } });
            GlobalVariable.CONTACT_GROUPS.AddRange(new[] { new ContactGroup { Id = 10000000001 }, new ContactGroup { Id = 2 } });

            Assert.Equal(8, ContactBL.GetNewContactLocalId());
            Assert.Equal(3, ContactGroupBL.GetNewContactGroupLocalId());
        }

        [Fact]
        public void ModesGiveTheirMonthsAndShortNamesWithTheSinglePremiumAsZero()
        {
            // Each mode is paired with the months ModeToInt should give and ModeToSmall's
            // three-letter code; Single gives 0 months.
            var expected = new Dictionary<PolicyMode, Tuple<int, string>>
            {
                { PolicyMode.Yearly, Tuple.Create(12, "YLY") },
                { PolicyMode.Half_Yearly, Tuple.Create(6, "HLY") },
                { PolicyMode.Quarterly, Tuple.Create(3, "QLY") },
                { PolicyMode.Monthly, Tuple.Create(1, "MLY") },
                { PolicyMode.Single, Tuple.Create(0, "SGL") },
            };
            foreach (var mode in expected)
            {
                Assert.Equal(mode.Value.Item1, PolicyBL.ModeToInt(mode.Key));
                Assert.Equal(mode.Value.Item2, PolicyBL.ModeToSmall(mode.Key));
            }
        }

        [Fact]
        public void RechargeRequestIsNotSentWhileOffline()
        {
            // The document exists, so the refusal can only come from being offline, not from a
            // missing file.
            GoOffline();
            File.WriteAllText("cheque.pdf", "scan");

            Assert.False(RechargeRequestBL.CreateOnline(new RechargeRequest { User = new User { ActivationId = "OFFLINE" }, Amount = 100 }, "cheque.pdf"));
        }
    }
}
