using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Common.com.BrateNix.Lic.V1;

namespace Common
{
    /// <summary>
    /// The program's data held in memory, which LocalDA saves and loads and the online sync
    /// replaces. The lists start empty and USER as a new User, which LocalDA reads as no data yet.
    /// </summary>
    public static class GlobalVariable
    {
        public static List<AlertSubType> ALERT_SUB_TYPES = new List<AlertSubType>();
        public static List<AlertTemplate> ALERT_TEMPLATES = new List<AlertTemplate>();
        public static List<AlertType> ALERT_TYPES = new List<AlertType>();
        public static List<Contact> CONTACTS = new List<Contact>();
        public static List<ContactGroup> CONTACT_GROUPS = new List<ContactGroup>();
        public static List<ContactGroupXContact> CONTACTGROUP_X_CONTACTS = new List<ContactGroupXContact>();
        public static List<Email> EMAILS = new List<Email>();
        public static List<Policy> POLICYS = new List<Policy>();
        public static List<PolicyLapsed> POLICY_LAPSEDS = new List<PolicyLapsed>();
        public static List<PolicyMaturity> POLICY_MATURITYS = new List<PolicyMaturity>();
        public static List<RechargeRequest> RECHARGE_REQUESTS = new List<RechargeRequest>();
        public static List<SbRule> SB_RULES = new List<SbRule>();
        public static List<Sms> SMSS = new List<Sms>();
        public static List<Transaction> TRANSACTIONS = new List<Transaction>();
        public static User USER = new User();

        /// <summary>
        /// The web service's client, with the endpoint from the program's config file.
        /// </summary>
        public static UserServiceWSSoapClient WEB_SERVICE_CLIENT = new UserServiceWSSoapClient();

        /// <summary>
        /// True when the web service's endpoint accepts a connection within three seconds.
        /// </summary>
        public static bool IS_INTERNET_CONNECTED
        {
            get
            {
                Uri uri = WEB_SERVICE_CLIENT.Endpoint.Address.Uri;
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                    }
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
