// Stand-in for the vendor's web service, which can't be had here: it does the service's work on
// in-memory stores, one per activation id. A licence server's stand-in always refuses, so
// UserGetDetails returns null and UserCreate false; a billing stand-in grants no credit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Common.com.BrateNix.Lic.V1;

namespace UserServiceWS
{
    /// <summary>
    /// One agent's data, kept under the agent's activation id.
    /// </summary>
    public class Store
    {
        public string ActivationId;
        public User User;
        public List<AlertType> AlertTypes = new List<AlertType>();
        public List<AlertSubType> AlertSubTypes = new List<AlertSubType>();
        public List<AlertTemplate> AlertTemplates = new List<AlertTemplate>();
        public List<Contact> Contacts = new List<Contact>();
        public List<ContactGroup> ContactGroups = new List<ContactGroup>();
        public List<ContactGroupXContact> ContactGroupXContacts = new List<ContactGroupXContact>();
        public List<Email> Emails = new List<Email>();
        public List<PolicyMaturity> PolicyMaturitys = new List<PolicyMaturity>();
        public List<PolicyLapsed> PolicyLapseds = new List<PolicyLapsed>();
        public List<Policy> Policys = new List<Policy>();
        public List<RechargeRequest> RechargeRequests = new List<RechargeRequest>();
        public List<SbRule> SbRules = new List<SbRule>();
        public List<Sms> Smss = new List<Sms>();
        public List<Transaction> Transactions = new List<Transaction>();
    }

    /// <summary>
    /// What the stand-in may load at start from the file named on its command line.
    /// </summary>
    public class StoreFile
    {
        public SoftwareVersion SoftwareVersion = new SoftwareVersion { Version = 1 };
        public List<Store> Stores = new List<Store>();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class UserService : UserServiceWSSoap
    {
        private readonly StoreFile data = new StoreFile();

        public UserService(string storeFile)
        {
            if (storeFile != null)
            {
                using (StreamReader reader = new StreamReader(storeFile))
                {
                    data = (StoreFile)new XmlSerializer(typeof(StoreFile)).Deserialize(reader);
                }
            }
        }

        private Store StoreOf(string activationId)
        {
            Store store = data.Stores.Find(s => s.ActivationId == activationId);
            if (store == null)
            {
                store = new Store { ActivationId = activationId };
                data.Stores.Add(store);
            }
            return store;
        }

        /// <summary>
        /// Puts each sent item in place of the stored one it matches, or adds it; the sent one wins.
        /// </summary>
        private static void Merge<T>(List<T> stored, List<T> sent, Func<T, T, bool> same)
        {
            foreach (T item in sent ?? new List<T>())
            {
                int index = stored.FindIndex(s => same(s, item));
                if (index < 0)
                {
                    stored.Add(item);
                }
                else
                {
                    stored[index] = item;
                }
            }
        }

        private static long NextId<T>(List<T> list, Func<T, long> id)
        {
            return list.Count == 0 ? 1 : list.Max(id) + 1;
        }

        public AlertTypesGetResponse AlertTypesGet(AlertTypesGetRequest request)
        {
            return new AlertTypesGetResponse { Body = new AlertTypesGetResponseBody { AlertTypesGetResult = StoreOf(request.Body.UserActivationId).AlertTypes } };
        }

        public AlertSubTypesGetResponse AlertSubTypesGet(AlertSubTypesGetRequest request)
        {
            return new AlertSubTypesGetResponse { Body = new AlertSubTypesGetResponseBody { AlertSubTypesGetResult = StoreOf(request.Body.UserActivationId).AlertSubTypes } };
        }

        public AlertTemplatesGetResponse AlertTemplatesGet(AlertTemplatesGetRequest request)
        {
            return new AlertTemplatesGetResponse { Body = new AlertTemplatesGetResponseBody { AlertTemplatesGetResult = StoreOf(request.Body.UserActivationId).AlertTemplates } };
        }

        public EmailsGetResponse EmailsGet(EmailsGetRequest request)
        {
            return new EmailsGetResponse { Body = new EmailsGetResponseBody { EmailsGetResult = StoreOf(request.Body.UserActivationId).Emails } };
        }

        public PolicyMaturitysGetResponse PolicyMaturitysGet(PolicyMaturitysGetRequest request)
        {
            return new PolicyMaturitysGetResponse { Body = new PolicyMaturitysGetResponseBody { PolicyMaturitysGetResult = StoreOf(request.Body.UserActivationId).PolicyMaturitys } };
        }

        public PolicyLapsedsGetResponse PolicyLapsedsGet(PolicyLapsedsGetRequest request)
        {
            return new PolicyLapsedsGetResponse { Body = new PolicyLapsedsGetResponseBody { PolicyLapsedsGetResult = StoreOf(request.Body.UserActivationId).PolicyLapseds } };
        }

        public RechargeRequestsGetResponse RechargeRequestsGet(RechargeRequestsGetRequest request)
        {
            return new RechargeRequestsGetResponse { Body = new RechargeRequestsGetResponseBody { RechargeRequestsGetResult = StoreOf(request.Body.UserActivationId).RechargeRequests } };
        }

        public SbRulesGetResponse SbRulesGet(SbRulesGetRequest request)
        {
            return new SbRulesGetResponse { Body = new SbRulesGetResponseBody { SbRulesGetResult = StoreOf(request.Body.UserActivationId).SbRules } };
        }

        public SmssGetResponse SmssGet(SmssGetRequest request)
        {
            return new SmssGetResponse { Body = new SmssGetResponseBody { SmssGetResult = StoreOf(request.Body.UserActivationId).Smss } };
        }

        public TransactionsGetResponse TransactionsGet(TransactionsGetRequest request)
        {
            return new TransactionsGetResponse { Body = new TransactionsGetResponseBody { TransactionsGetResult = StoreOf(request.Body.UserActivationId).Transactions } };
        }

        public ContactsSyncResponse ContactsSync(ContactsSyncRequest request)
        {
            Store store = StoreOf(request.Body.UserActivationId);
            Merge(store.Contacts, request.Body.contacts, (a, b) => a.Id == b.Id);
            // Contacts are only flagged as deleted, so they merge; the sent groups and memberships
            // are the agent's whole set of them.
            store.ContactGroups = request.Body.contactGroups ?? new List<ContactGroup>();
            store.ContactGroupXContacts = request.Body.contactGroupXcontacts ?? new List<ContactGroupXContact>();
            ContactDataObject result = new ContactDataObject { contacts = store.Contacts, contactGroups = store.ContactGroups, contactGroupxcontacts = store.ContactGroupXContacts };
            return new ContactsSyncResponse { Body = new ContactsSyncResponseBody { ContactsSyncResult = result } };
        }

        public PolicysSyncResponse PolicysSync(PolicysSyncRequest request)
        {
            Store store = StoreOf(request.Body.UserActivationId);
            Merge(store.Policys, request.Body.policys, (a, b) => a.PolicyNumber == b.PolicyNumber);
            return new PolicysSyncResponse { Body = new PolicysSyncResponseBody { PolicysSyncResult = store.Policys } };
        }

        public SendSmsResponse SendSms(SendSmsRequest request)
        {
            Sms sms = request.Body.sms;
            Store store = StoreOf(sms.User.ActivationId);
            sms.Id = NextId(store.Smss, s => s.Id);
            sms.SentOn = DateTime.Now;
            store.Smss.Add(sms);
            return new SendSmsResponse { Body = new SendSmsResponseBody { SendSmsResult = sms } };
        }

        public RechargeRequestCreateResponse RechargeRequestCreate(RechargeRequestCreateRequest request)
        {
            RechargeRequest rechargeRequest = request.Body.Request;
            Store store = StoreOf(request.Body.UserActivationId);
            rechargeRequest.Id = NextId(store.RechargeRequests, r => r.Id);
            rechargeRequest.AddedOn = DateTime.Now;
            store.RechargeRequests.Add(rechargeRequest);
            return new RechargeRequestCreateResponse { Body = new RechargeRequestCreateResponseBody { RechargeRequestCreateResult = true } };
        }

        public UserUpdateResponse UserUpdate(UserUpdateRequest request)
        {
            StoreOf(request.Body.user.ActivationId).User = request.Body.user;
            return new UserUpdateResponse { Body = new UserUpdateResponseBody { UserUpdateResult = true } };
        }

        public WinSoftwareVersionResponse WinSoftwareVersion(WinSoftwareVersionRequest request)
        {
            return new WinSoftwareVersionResponse { Body = new WinSoftwareVersionResponseBody { WinSoftwareVersionResult = data.SoftwareVersion } };
        }

        public UserGetDetailsResponse UserGetDetails(UserGetDetailsRequest request)
        {
            return new UserGetDetailsResponse { Body = new UserGetDetailsResponseBody { UserGetDetailsResult = null } };
        }

        public UserCreateResponse UserCreate(UserCreateRequest request)
        {
            return new UserCreateResponse { Body = new UserCreateResponseBody { UserCreateResult = false } };
        }
    }
}
