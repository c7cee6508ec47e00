/*
 * Builds the text of an alert message by swapping quoted placeholder tokens for values taken from
 * a user and, optionally, a contact, policy, recharge request and transaction. ReplaceTokens is a
 * single stateless pass over the template. It works through the user tokens first, then the
 * contact, policy, recharge request and transaction groups in that fixed order, and skips a group
 * when its object is null. Each group scans the text as the groups before it left it. The only
 * call into other business logic is UserBL.GetBalance, made only when the balance token is
 * present.
 */
using System;
using System.Linq;
using Common.com.BrateNix.Lic.V1;
using Common;

namespace BL
{
    /// <summary>
    /// Holds no state and its one member is static, so callers use it without creating an instance.
    /// </summary>
    public class SmsBL
    {
        /// <summary>
        /// Fills a template whose tokens are wrapped in two single quotes on each side. User tokens
        /// are always replaced, so user must not be null; contact, policy, rechargeRequest and
        /// transaction may be null, and their tokens then stay in the text as written.
        /// </summary>
        public static string ReplaceTokens(string AlertText, User user, Contact contact, Policy policy, RechargeRequest rechargeRequest, Transaction transaction)
        {
            #region User
            // Replace already swaps every occurrence, so each loop normally runs once; it only
            // repeats if a substituted value itself contains the same quoted token, and would then
            // never end.
            while (AlertText.Contains("''" + MessageToken.CUSTOMER_ACTIVATED_ON + "''"))
            {
                // The "dd MMM yyyy" pattern pads the day to two digits, abbreviates the month name
                // and prints the year in full, so day 5 of a month appears as 05.
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_ACTIVATED_ON + "''", user.ActivationDate.ToString("dd MMM yyyy"));
            }

            // Contains and Replace both compare ordinally, so a token matches only when its text,
            // including case and the two quotes on each side, is exactly the MessageToken value; a
            // near miss, such as one quote instead of two, stays in the message unchanged.
            while (AlertText.Contains("''" + MessageToken.CUSTOMER_ID + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_ID + "''", user.ActivationId);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_CODE + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_CODE + "''", user.AgentCode);
            }

            // The balance is totalled from all stored transactions each time this token is hit,
            // not read from user.
            while (AlertText.Contains("''" + MessageToken.CUSTOMER_CURRENT_BALANCE + "''"))
            {
                // The "0.00" pattern always gives two decimals and no thousands separator, so a
                // balance of 1234.5 prints as 1234.50 and zero prints as 0.00; the decimal mark
                // follows the current culture.
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_CURRENT_BALANCE + "''", UserBL.GetBalance().ToString("0.00"));
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_EMAIL_ADDRESS + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_EMAIL_ADDRESS + "''", user.EmailId);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_NAME + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_NAME + "''", user.Name);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_PHONE_NUMBER + "''"))
            {
                // PhoneNumber is converted with ToString, so it is printed in its numeric form
                // without padding or separators.
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_PHONE_NUMBER + "''", user.PhoneNumber.ToString());
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_PORTAL_ID + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_PORTAL_ID + "''", user.AgentPortalId);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_PORTAL_PASSWORD + "''"))
            {
                // The agent's portal password is copied into the outgoing text whenever a template
                // contains this token.
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_PORTAL_PASSWORD + "''", user.AgentPortalPassword);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_PROMOTIONAL_SMS_SENDER_ID + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_PROMOTIONAL_SMS_SENDER_ID + "''", user.PromotionalSmsSenderId);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_TRANSACTIONAL_SMS_SENDER_ID + "''"))
            {
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_TRANSACTIONAL_SMS_SENDER_ID + "''", user.TransactionalSmsSenderId);
            }

            while (AlertText.Contains("''" + MessageToken.CUSTOMER_VALIDITY + "''"))
            {
                // Validity uses the short "d MMM yy" form, unlike the "dd MMM yyyy" activation
                // date above; month names follow the current culture.
                AlertText = AlertText.Replace("''" + MessageToken.CUSTOMER_VALIDITY + "''", user.ValidTill.ToString("d MMM yy"));
            }
            #endregion User

            #region Contact
            // Contact tokens are looked for only after every user token has been replaced. A user
            // value that contains a quoted contact token is therefore filled from the contact as
            // well, and with no contact that text stays as written.
            if (contact != null)
            {
                while (AlertText.Contains("''" + MessageToken.CONTACT_NAME + "''"))
                {
                    // A null Name, EmailId or Address value makes Replace throw, so these fields
                    // must be set whenever their token is used.
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_NAME + "''", contact.Name);
                }

                // Birth and anniversary dates use "dd MMM yy", a padded day with a two-digit year,
                // so day 5 of a month prints as 05 followed by the month and the last two digits
                // of the year.
                while (AlertText.Contains("''" + MessageToken.CONTACT_DATE_OF_BIRTH + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_DATE_OF_BIRTH + "''", contact.DOB.ToString("dd MMM yy"));
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_ANNIVERSARY + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_ANNIVERSARY + "''", contact.Anniversary.ToString("dd MMM yy"));
                }

                // Each number field becomes text through its default ToString, so no country code,
                // spacing or padding is added to what is stored.
                while (AlertText.Contains("''" + MessageToken.CONTACT_MOBILE_NUMBER_1 + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_MOBILE_NUMBER_1 + "''", contact.MobileNumber1.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_MOBILE_NUMBER_2 + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_MOBILE_NUMBER_2 + "''", contact.MobileNumber2.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_RESIDENCE_LANDLINE_NUMBER + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_RESIDENCE_LANDLINE_NUMBER + "''", contact.ResidenceLandlineNumber.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_OFFICE_LANDLINE_NUMBER + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_OFFICE_LANDLINE_NUMBER + "''", contact.OfficeLandlineNumber.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_EMAIL_ADDRESS_1 + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_EMAIL_ADDRESS_1 + "''", contact.EmailId1);
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_EMAIL_ADDRESS_2 + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_EMAIL_ADDRESS_2 + "''", contact.EmailId2);
                }

                while (AlertText.Contains("''" + MessageToken.CONTACT_ADDRESS + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.CONTACT_ADDRESS + "''", contact.Address);
                }
            }
            #endregion Contact

            #region Policy
            // Policy tokens are checked after the contact group, so a quoted policy token inside a
            // contact's name or address is also filled when a policy is passed.
            if (policy != null)
            {
                while (AlertText.Contains("''" + MessageToken.POLICY_NUMBER + "''"))
                {
                    // Policy number, plan and term are printed in their default text form, without
                    // padding or grouping.
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_NUMBER + "''", policy.PolicyNumber.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_PLAN + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_PLAN + "''", policy.PlanNo.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_TERM + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_TERM + "''", policy.Term.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_MODE + "''"))
                {
                    // Enum names use underscores, so Half_Yearly is shown as "Half Yearly".
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_MODE + "''", policy.Mode.ToString().Replace("_", " "));
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_SUM_ASSURED + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_SUM_ASSURED + "''", policy.SumAssured.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_PREMIUM + "''"))
                {
                    // Premium and balance are fixed to two decimals, while sum assured and both
                    // amounts use default formatting.
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_PREMIUM + "''", policy.Premium.ToString("0.00"));
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_DATE_OF_COMMENCEMENT + "''"))
                {
                    // Commencement and FUP dates share the unpadded "d MMM yy" form used for
                    // validity, so day 5 prints as 5, not 05.
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_DATE_OF_COMMENCEMENT + "''", policy.DOC.ToString("d MMM yy"));
                }

                while (AlertText.Contains("''" + MessageToken.POLICY_FUP + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.POLICY_FUP + "''", policy.FUP.ToString("d MMM yy"));
                }
            }
            #endregion Policy

            #region Recharge Request and Transaction
            // Recharge request and transaction tokens are handled independently, so a template can
            // use either or both.
            if (rechargeRequest != null)
            {
                #region Recharge Request
                // The request number shown is the request's Id in its default text form.
                while (AlertText.Contains("''" + MessageToken.RECHARGE_REQUEST_NUMBER + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.RECHARGE_REQUEST_NUMBER + "''", rechargeRequest.Id.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.RECHARGE_REQUEST_DATE + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.RECHARGE_REQUEST_DATE + "''", rechargeRequest.AddedOn.ToString("d MMM yy"));
                }

                while (AlertText.Contains("''" + MessageToken.RECHARGE_REQUEST_AMOUNT + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.RECHARGE_REQUEST_AMOUNT + "''", rechargeRequest.Amount.ToString());
                }

                while (AlertText.Contains("''" + MessageToken.RECHARGE_REQUEST_REMARKS + "''"))
                {
                    // Remarks are filled before the transaction group runs, so a remark that
                    // contains a quoted transaction token is also filled when a transaction is
                    // passed.
                    AlertText = AlertText.Replace("''" + MessageToken.RECHARGE_REQUEST_REMARKS + "''", rechargeRequest.Narration);
                }
                #endregion Recharge Request
            }

            // The transaction group runs last, so no later step scans the text its values add.
            if (transaction != null)
            {
                #region Transaction
                // Transaction dates use the same unpadded "d MMM yy" form as the recharge request
                // date above.
                while (AlertText.Contains("''" + MessageToken.TRANSACTION_DATE + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.TRANSACTION_DATE + "''", transaction.DateTime.ToString("d MMM yy"));
                }

                while (AlertText.Contains("''" + MessageToken.TRANSACTION_AMOUNT + "''"))
                {
                    AlertText = AlertText.Replace("''" + MessageToken.TRANSACTION_AMOUNT + "''", transaction.Amount.ToString());
                }
                #endregion Transaction
            }
            #endregion Recharge Request and Transaction
            // Any quoted text that is not one of the tokens checked above reaches the caller
            // unchanged, so a misspelt token shows up in the returned text exactly as written.
            return AlertText;
        }
    }
}
