/*
 * Declares the SOAP contract and one request and response message pair per operation. A call
 * travels from the client proxy through the interface method: the request object's Body field
 * becomes the single element of the SOAP body, named after the operation, and its public fields
 * become the child elements. The reply comes back the same way into the response's Body, whose one
 * field carries the result. Most requests carry only a UserActivationId string; the sync
 * operations send the local lists and get the service's lists back; UserCreate, UserGetDetails,
 * SendSms and WinSoftwareVersion take other parameters.
 */
namespace Common.com.BrateNix.Lic.V1 {
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// The web service's contract, as UserServiceWSSoapClient calls it: one SOAP operation each,
    /// with XmlSerializer messages whose unwrapped body carries the parameters or the result.
    /// </summary>
    [ServiceContract(Namespace = ServiceNamespace.Uri, ConfigurationName = "Common.com.BrateNix.Lic.V1.UserServiceWSSoap")]
    [XmlSerializerFormat]
    public interface UserServiceWSSoap {
        
        /// <summary>
        /// Each Action is the namespace followed by the operation name, and must match what the
        /// service expects; ReplyAction "*" accepts a reply with any action.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "AlertTypesGet", ReplyAction = "*")]
        AlertTypesGetResponse AlertTypesGet(AlertTypesGetRequest request);
        
        /// <summary>
        /// Returns AlertSubType entries, each holding its own copy of its AlertType.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "AlertSubTypesGet", ReplyAction = "*")]
        AlertSubTypesGetResponse AlertSubTypesGet(AlertSubTypesGetRequest request);
        
        /// <summary>
        /// Returns the templates, each holding its own copy of its AlertSubType.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "AlertTemplatesGet", ReplyAction = "*")]
        AlertTemplatesGetResponse AlertTemplatesGet(AlertTemplatesGetRequest request);
        
        /// <summary>
        /// Sends the three local contact lists together and gets a ContactDataObject back, so
        /// contacts, groups and memberships travel in one round trip.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "ContactsSync", ReplyAction = "*")]
        ContactsSyncResponse ContactsSync(ContactsSyncRequest request);
        
        /// <summary>
        /// Reads only: the request carries the activation id and nothing more.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "EmailsGet", ReplyAction = "*")]
        EmailsGetResponse EmailsGet(EmailsGetRequest request);
        
        /// <summary>
        /// Sends the local policy list and gets the service's list back in its place.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "PolicysSync", ReplyAction = "*")]
        PolicysSyncResponse PolicysSync(PolicysSyncRequest request);
        
        /// <summary>
        /// Reads only; the maturity and lapsed lists have no operation that sends them.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "PolicyMaturitysGet", ReplyAction = "*")]
        PolicyMaturitysGetResponse PolicyMaturitysGet(PolicyMaturitysGetRequest request);
        
        [OperationContract(Action = ServiceNamespace.Uri + "PolicyLapsedsGet", ReplyAction = "*")]
        PolicyLapsedsGetResponse PolicyLapsedsGet(PolicyLapsedsGetRequest request);
        
        /// <summary>
        /// Uploads a file with a recharge request; the reply is only a bool.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "RechargeRequestCreate", ReplyAction = "*")]
        RechargeRequestCreateResponse RechargeRequestCreate(RechargeRequestCreateRequest request);
        
        [OperationContract(Action = ServiceNamespace.Uri + "RechargeRequestsGet", ReplyAction = "*")]
        RechargeRequestsGetResponse RechargeRequestsGet(RechargeRequestsGetRequest request);
        
        /// <summary>
        /// Returns SbRule entries; nothing is sent apart from the activation id.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "SbRulesGet", ReplyAction = "*")]
        SbRulesGetResponse SbRulesGet(SbRulesGetRequest request);
        
        /// <summary>
        /// Reads the sent SMS list, while SendSms below sends a single message.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "SmssGet", ReplyAction = "*")]
        SmssGetResponse SmssGet(SmssGetRequest request);
        
        /// <summary>
        /// Takes one Sms and returns an Sms, and its request has no activation id field.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "SendSms", ReplyAction = "*")]
        SendSmsResponse SendSms(SendSmsRequest request);
        
        [OperationContract(Action = ServiceNamespace.Uri + "TransactionsGet", ReplyAction = "*")]
        TransactionsGetResponse TransactionsGet(TransactionsGetRequest request);
        
        /// <summary>
        /// Creates an account from a name and a phone number only and answers with a bool.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "UserCreate", ReplyAction = "*")]
        UserCreateResponse UserCreate(UserCreateRequest request);
        
        /// <summary>
        /// Looks the account up by ActivationId and returns the whole User.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "UserGetDetails", ReplyAction = "*")]
        UserGetDetailsResponse UserGetDetails(UserGetDetailsRequest request);
        
        /// <summary>
        /// Sends a whole User back and answers with a bool.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "UserUpdate", ReplyAction = "*")]
        UserUpdateResponse UserUpdate(UserUpdateRequest request);
        
        /// <summary>
        /// Its request body has no fields, so the call needs no account.
        /// </summary>
        [OperationContract(Action = ServiceNamespace.Uri + "WinSoftwareVersion", ReplyAction = "*")]
        WinSoftwareVersionResponse WinSoftwareVersion(WinSoftwareVersionRequest request);
    }

    /// <summary>
    /// Serves as both the Action prefix and the XML namespace of every body element, so it must
    /// equal the namespace the service declares.
    /// </summary>
    public static class ServiceNamespace {
        public const string Uri = "http://tempuri.org/";
    }
    
    /// <summary>
    /// With IsWrapped false no extra wrapper element is added: the Body member's element, named by
    /// MessageBodyMember, is itself the element directly inside the SOAP body.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class AlertTypesGetRequest {
        /// <summary>
        /// Name gives the body element its operation name, e.g. AlertTypesGet in the tempuri
        /// namespace; Order 0 puts it first and, as the only member, alone.
        /// </summary>
        [MessageBodyMember(Name = "AlertTypesGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertTypesGetRequestBody Body;
    }
    
    /// <summary>
    /// XmlSerializer writes each public field as an element named exactly as the field, so a
    /// renamed field or a change of case is no longer recognized by the service.
    /// </summary>
    public class AlertTypesGetRequestBody {
        /// <summary>
        /// A null string is left out of the message instead of being sent as an empty element.
        /// </summary>
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class AlertTypesGetResponse {
        /// <summary>
        /// The reply's element is the operation name with Response added, as the service sends it.
        /// </summary>
        [MessageBodyMember(Name = "AlertTypesGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertTypesGetResponseBody Body;
    }
    
    public class AlertTypesGetResponseBody {
        /// <summary>
        /// The element name of the result is the operation name with Result added.
        /// </summary>
        public List<AlertType> AlertTypesGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class AlertSubTypesGetRequest {
        [MessageBodyMember(Name = "AlertSubTypesGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertSubTypesGetRequestBody Body;
    }
    
    public class AlertSubTypesGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class AlertSubTypesGetResponse {
        [MessageBodyMember(Name = "AlertSubTypesGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertSubTypesGetResponseBody Body;
    }
    
    public class AlertSubTypesGetResponseBody {
        public List<AlertSubType> AlertSubTypesGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class AlertTemplatesGetRequest {
        [MessageBodyMember(Name = "AlertTemplatesGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertTemplatesGetRequestBody Body;
    }
    
    public class AlertTemplatesGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class AlertTemplatesGetResponse {
        [MessageBodyMember(Name = "AlertTemplatesGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public AlertTemplatesGetResponseBody Body;
    }
    
    public class AlertTemplatesGetResponseBody {
        public List<AlertTemplate> AlertTemplatesGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class ContactsSyncRequest {
        [MessageBodyMember(Name = "ContactsSync", Namespace = ServiceNamespace.Uri, Order = 0)]
        public ContactsSyncRequestBody Body;
    }
    
    public class ContactsSyncRequestBody {
        /// <summary>
        /// The same activation field as the single-field requests, followed here by the three
        /// lists.
        /// </summary>
        public string UserActivationId;
        /// <summary>
        /// These names are in lower case; on the wire they must stay exactly as written.
        /// </summary>
        public List<Contact> contacts;
        public List<ContactGroup> contactGroups;
        /// <summary>
        /// The elements are matched on this exact spelling, which differs in case from the matching
        /// field in ContactDataObject; each is read only under its own name.
        /// </summary>
        public List<ContactGroupXContact> contactGroupXcontacts;
    }
    
    [MessageContract(IsWrapped = false)]
    public class ContactsSyncResponse {
        [MessageBodyMember(Name = "ContactsSyncResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public ContactsSyncResponseBody Body;
    }
    
    public class ContactsSyncResponseBody {
        /// <summary>
        /// The reply comes back as one object, not as three separate lists.
        /// </summary>
        public ContactDataObject ContactsSyncResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class EmailsGetRequest {
        [MessageBodyMember(Name = "EmailsGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public EmailsGetRequestBody Body;
    }
    
    public class EmailsGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class EmailsGetResponse {
        [MessageBodyMember(Name = "EmailsGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public EmailsGetResponseBody Body;
    }
    
    public class EmailsGetResponseBody {
        public List<Email> EmailsGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicysSyncRequest {
        [MessageBodyMember(Name = "PolicysSync", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicysSyncRequestBody Body;
    }
    
    public class PolicysSyncRequestBody {
        public string UserActivationId;
        /// <summary>
        /// Sent as a single list element named policys, each Policy with its Contact inside it.
        /// </summary>
        public List<Policy> policys;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicysSyncResponse {
        [MessageBodyMember(Name = "PolicysSyncResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicysSyncResponseBody Body;
    }
    
    public class PolicysSyncResponseBody {
        /// <summary>
        /// The reply carries the full policy list, not just the changes.
        /// </summary>
        public List<Policy> PolicysSyncResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicyMaturitysGetRequest {
        [MessageBodyMember(Name = "PolicyMaturitysGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicyMaturitysGetRequestBody Body;
    }
    
    public class PolicyMaturitysGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicyMaturitysGetResponse {
        [MessageBodyMember(Name = "PolicyMaturitysGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicyMaturitysGetResponseBody Body;
    }
    
    public class PolicyMaturitysGetResponseBody {
        /// <summary>
        /// Each maturity entry comes with its own full copy of the Policy.
        /// </summary>
        public List<PolicyMaturity> PolicyMaturitysGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicyLapsedsGetRequest {
        [MessageBodyMember(Name = "PolicyLapsedsGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicyLapsedsGetRequestBody Body;
    }
    
    public class PolicyLapsedsGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class PolicyLapsedsGetResponse {
        [MessageBodyMember(Name = "PolicyLapsedsGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public PolicyLapsedsGetResponseBody Body;
    }
    
    public class PolicyLapsedsGetResponseBody {
        /// <summary>
        /// As with maturities, each lapsed entry holds a complete Policy.
        /// </summary>
        public List<PolicyLapsed> PolicyLapsedsGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class RechargeRequestCreateRequest {
        [MessageBodyMember(Name = "RechargeRequestCreate", Namespace = ServiceNamespace.Uri, Order = 0)]
        public RechargeRequestCreateRequestBody Body;
    }
    
    public class RechargeRequestCreateRequestBody {
        public string UserActivationId;
        /// <summary>
        /// XmlSerializer sends a byte array as base64 text, so the message grows to about four
        /// thirds of the file's size, e.g. 300 bytes become 400 characters.
        /// </summary>
        public byte[] UploadFile;
        /// <summary>
        /// Described by its own fields, FileExtension among them, alongside the raw bytes.
        /// </summary>
        public RechargeRequest Request;
    }
    
    [MessageContract(IsWrapped = false)]
    public class RechargeRequestCreateResponse {
        [MessageBodyMember(Name = "RechargeRequestCreateResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public RechargeRequestCreateResponseBody Body;
    }
    
    public class RechargeRequestCreateResponseBody {
        /// <summary>
        /// A value type, so an answer without the element reads as false.
        /// </summary>
        public bool RechargeRequestCreateResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class RechargeRequestsGetRequest {
        [MessageBodyMember(Name = "RechargeRequestsGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public RechargeRequestsGetRequestBody Body;
    }
    
    public class RechargeRequestsGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class RechargeRequestsGetResponse {
        [MessageBodyMember(Name = "RechargeRequestsGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public RechargeRequestsGetResponseBody Body;
    }
    
    public class RechargeRequestsGetResponseBody {
        /// <summary>
        /// Read-only history, like the SMS and transaction lists.
        /// </summary>
        public List<RechargeRequest> RechargeRequestsGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SbRulesGetRequest {
        [MessageBodyMember(Name = "SbRulesGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SbRulesGetRequestBody Body;
    }
    
    public class SbRulesGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SbRulesGetResponse {
        [MessageBodyMember(Name = "SbRulesGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SbRulesGetResponseBody Body;
    }
    
    public class SbRulesGetResponseBody {
        /// <summary>
        /// Each rule holds a PlanNo, a YearsAfterDoc and a PercentOfSA.
        /// </summary>
        public List<SbRule> SbRulesGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SmssGetRequest {
        [MessageBodyMember(Name = "SmssGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SmssGetRequestBody Body;
    }
    
    public class SmssGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SmssGetResponse {
        [MessageBodyMember(Name = "SmssGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SmssGetResponseBody Body;
    }
    
    public class SmssGetResponseBody {
        /// <summary>
        /// The history of sent messages, each with its own copy of the User.
        /// </summary>
        public List<Sms> SmssGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SendSmsRequest {
        [MessageBodyMember(Name = "SendSms", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SendSmsRequestBody Body;
    }
    
    public class SendSmsRequestBody {
        /// <summary>
        /// The field name is lower case, so the element is named sms.
        /// </summary>
        public Sms sms;
    }
    
    [MessageContract(IsWrapped = false)]
    public class SendSmsResponse {
        [MessageBodyMember(Name = "SendSmsResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public SendSmsResponseBody Body;
    }
    
    public class SendSmsResponseBody {
        /// <summary>
        /// The service answers with an Sms object, not a bool.
        /// </summary>
        public Sms SendSmsResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class TransactionsGetRequest {
        [MessageBodyMember(Name = "TransactionsGet", Namespace = ServiceNamespace.Uri, Order = 0)]
        public TransactionsGetRequestBody Body;
    }
    
    public class TransactionsGetRequestBody {
        public string UserActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class TransactionsGetResponse {
        [MessageBodyMember(Name = "TransactionsGetResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public TransactionsGetResponseBody Body;
    }
    
    public class TransactionsGetResponseBody {
        /// <summary>
        /// Each Transaction holds its date, a Credit or Debit type and an amount.
        /// </summary>
        public List<Transaction> TransactionsGetResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserCreateRequest {
        [MessageBodyMember(Name = "UserCreate", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserCreateRequestBody Body;
    }
    
    public class UserCreateRequestBody {
        /// <summary>
        /// Only these two fields are sent to create an account; there is no activation id yet.
        /// </summary>
        public string Name;
        /// <summary>
        /// A long is always written, so 0 is sent when no number is set.
        /// </summary>
        public long PhoneNumber;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserCreateResponse {
        [MessageBodyMember(Name = "UserCreateResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserCreateResponseBody Body;
    }
    
    public class UserCreateResponseBody {
        /// <summary>
        /// A value type, so an answer without the element also reads as false.
        /// </summary>
        public bool UserCreateResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserGetDetailsRequest {
        [MessageBodyMember(Name = "UserGetDetails", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserGetDetailsRequestBody Body;
    }
    
    public class UserGetDetailsRequestBody {
        /// <summary>
        /// Named ActivationId, unlike UserActivationId in the other requests, and matched on that
        /// name.
        /// </summary>
        public string ActivationId;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserGetDetailsResponse {
        [MessageBodyMember(Name = "UserGetDetailsResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserGetDetailsResponseBody Body;
    }
    
    public class UserGetDetailsResponseBody {
        /// <summary>
        /// The whole account, as defined in User, including the SMS and email counts.
        /// </summary>
        public User UserGetDetailsResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserUpdateRequest {
        [MessageBodyMember(Name = "UserUpdate", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserUpdateRequestBody Body;
    }
    
    public class UserUpdateRequestBody {
        /// <summary>
        /// Lower case on the wire; the whole User, every property included, is sent.
        /// </summary>
        public User user;
    }
    
    [MessageContract(IsWrapped = false)]
    public class UserUpdateResponse {
        [MessageBodyMember(Name = "UserUpdateResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public UserUpdateResponseBody Body;
    }
    
    public class UserUpdateResponseBody {
        /// <summary>
        /// Only a bool comes back, not the updated User.
        /// </summary>
        public bool UserUpdateResult;
    }
    
    [MessageContract(IsWrapped = false)]
    public class WinSoftwareVersionRequest {
        [MessageBodyMember(Name = "WinSoftwareVersion", Namespace = ServiceNamespace.Uri, Order = 0)]
        public WinSoftwareVersionRequestBody Body;
    }
    
    /// <summary>
    /// Has no fields, yet the WinSoftwareVersion element is still sent, empty, as the body.
    /// </summary>
    public class WinSoftwareVersionRequestBody {
    }
    
    [MessageContract(IsWrapped = false)]
    public class WinSoftwareVersionResponse {
        [MessageBodyMember(Name = "WinSoftwareVersionResponse", Namespace = ServiceNamespace.Uri, Order = 0)]
        public WinSoftwareVersionResponseBody Body;
    }
    
    public class WinSoftwareVersionResponseBody {
        /// <summary>
        /// Holds the version number and the download address the service publishes.
        /// </summary>
        public SoftwareVersion WinSoftwareVersionResult;
    }
}
