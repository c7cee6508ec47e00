namespace Common.com.BrateNix.Lic.V1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserServiceWSSoapClient : System.ServiceModel.ClientBase<Common.com.BrateNix.Lic.V1.UserServiceWSSoap>, Common.com.BrateNix.Lic.V1.UserServiceWSSoap {
        
        public UserServiceWSSoapClient() {
        }
        
        public UserServiceWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserServiceWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserServiceWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.AlertTypesGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.AlertTypesGet(Common.com.BrateNix.Lic.V1.AlertTypesGetRequest request) {
            return base.Channel.AlertTypesGet(request);
        }
        
        public System.Collections.Generic.List<AlertType> AlertTypesGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.AlertTypesGetRequest inValue = new Common.com.BrateNix.Lic.V1.AlertTypesGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.AlertTypesGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.AlertTypesGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).AlertTypesGet(inValue);
            return retVal.Body.AlertTypesGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.AlertSubTypesGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.AlertSubTypesGet(Common.com.BrateNix.Lic.V1.AlertSubTypesGetRequest request) {
            return base.Channel.AlertSubTypesGet(request);
        }
        
        public System.Collections.Generic.List<AlertSubType> AlertSubTypesGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.AlertSubTypesGetRequest inValue = new Common.com.BrateNix.Lic.V1.AlertSubTypesGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.AlertSubTypesGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.AlertSubTypesGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).AlertSubTypesGet(inValue);
            return retVal.Body.AlertSubTypesGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.AlertTemplatesGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.AlertTemplatesGet(Common.com.BrateNix.Lic.V1.AlertTemplatesGetRequest request) {
            return base.Channel.AlertTemplatesGet(request);
        }
        
        public System.Collections.Generic.List<AlertTemplate> AlertTemplatesGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.AlertTemplatesGetRequest inValue = new Common.com.BrateNix.Lic.V1.AlertTemplatesGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.AlertTemplatesGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.AlertTemplatesGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).AlertTemplatesGet(inValue);
            return retVal.Body.AlertTemplatesGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.ContactsSyncResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.ContactsSync(Common.com.BrateNix.Lic.V1.ContactsSyncRequest request) {
            return base.Channel.ContactsSync(request);
        }
        
        public Common.com.BrateNix.Lic.V1.ContactDataObject ContactsSync(string UserActivationId, System.Collections.Generic.List<Contact> contacts, System.Collections.Generic.List<ContactGroup> contactGroups, System.Collections.Generic.List<ContactGroupXContact> contactGroupXcontacts) {
            Common.com.BrateNix.Lic.V1.ContactsSyncRequest inValue = new Common.com.BrateNix.Lic.V1.ContactsSyncRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.ContactsSyncRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            inValue.Body.contacts = contacts;
            inValue.Body.contactGroups = contactGroups;
            inValue.Body.contactGroupXcontacts = contactGroupXcontacts;
            Common.com.BrateNix.Lic.V1.ContactsSyncResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).ContactsSync(inValue);
            return retVal.Body.ContactsSyncResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.EmailsGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.EmailsGet(Common.com.BrateNix.Lic.V1.EmailsGetRequest request) {
            return base.Channel.EmailsGet(request);
        }
        
        public System.Collections.Generic.List<Email> EmailsGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.EmailsGetRequest inValue = new Common.com.BrateNix.Lic.V1.EmailsGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.EmailsGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.EmailsGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).EmailsGet(inValue);
            return retVal.Body.EmailsGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.PolicysSyncResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.PolicysSync(Common.com.BrateNix.Lic.V1.PolicysSyncRequest request) {
            return base.Channel.PolicysSync(request);
        }
        
        public System.Collections.Generic.List<Policy> PolicysSync(string UserActivationId, System.Collections.Generic.List<Policy> policys) {
            Common.com.BrateNix.Lic.V1.PolicysSyncRequest inValue = new Common.com.BrateNix.Lic.V1.PolicysSyncRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.PolicysSyncRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            inValue.Body.policys = policys;
            Common.com.BrateNix.Lic.V1.PolicysSyncResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).PolicysSync(inValue);
            return retVal.Body.PolicysSyncResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.PolicyMaturitysGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.PolicyMaturitysGet(Common.com.BrateNix.Lic.V1.PolicyMaturitysGetRequest request) {
            return base.Channel.PolicyMaturitysGet(request);
        }
        
        public System.Collections.Generic.List<PolicyMaturity> PolicyMaturitysGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.PolicyMaturitysGetRequest inValue = new Common.com.BrateNix.Lic.V1.PolicyMaturitysGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.PolicyMaturitysGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.PolicyMaturitysGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).PolicyMaturitysGet(inValue);
            return retVal.Body.PolicyMaturitysGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.PolicyLapsedsGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.PolicyLapsedsGet(Common.com.BrateNix.Lic.V1.PolicyLapsedsGetRequest request) {
            return base.Channel.PolicyLapsedsGet(request);
        }
        
        public System.Collections.Generic.List<PolicyLapsed> PolicyLapsedsGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.PolicyLapsedsGetRequest inValue = new Common.com.BrateNix.Lic.V1.PolicyLapsedsGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.PolicyLapsedsGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.PolicyLapsedsGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).PolicyLapsedsGet(inValue);
            return retVal.Body.PolicyLapsedsGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.RechargeRequestCreateResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.RechargeRequestCreate(Common.com.BrateNix.Lic.V1.RechargeRequestCreateRequest request) {
            return base.Channel.RechargeRequestCreate(request);
        }
        
        public bool RechargeRequestCreate(string UserActivationId, byte[] UploadFile, RechargeRequest Request) {
            Common.com.BrateNix.Lic.V1.RechargeRequestCreateRequest inValue = new Common.com.BrateNix.Lic.V1.RechargeRequestCreateRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.RechargeRequestCreateRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            inValue.Body.UploadFile = UploadFile;
            inValue.Body.Request = Request;
            Common.com.BrateNix.Lic.V1.RechargeRequestCreateResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).RechargeRequestCreate(inValue);
            return retVal.Body.RechargeRequestCreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.RechargeRequestsGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.RechargeRequestsGet(Common.com.BrateNix.Lic.V1.RechargeRequestsGetRequest request) {
            return base.Channel.RechargeRequestsGet(request);
        }
        
        public System.Collections.Generic.List<RechargeRequest> RechargeRequestsGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.RechargeRequestsGetRequest inValue = new Common.com.BrateNix.Lic.V1.RechargeRequestsGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.RechargeRequestsGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.RechargeRequestsGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).RechargeRequestsGet(inValue);
            return retVal.Body.RechargeRequestsGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.SbRulesGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.SbRulesGet(Common.com.BrateNix.Lic.V1.SbRulesGetRequest request) {
            return base.Channel.SbRulesGet(request);
        }
        
        public System.Collections.Generic.List<SbRule> SbRulesGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.SbRulesGetRequest inValue = new Common.com.BrateNix.Lic.V1.SbRulesGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.SbRulesGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.SbRulesGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).SbRulesGet(inValue);
            return retVal.Body.SbRulesGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.SmssGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.SmssGet(Common.com.BrateNix.Lic.V1.SmssGetRequest request) {
            return base.Channel.SmssGet(request);
        }
        
        public System.Collections.Generic.List<Sms> SmssGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.SmssGetRequest inValue = new Common.com.BrateNix.Lic.V1.SmssGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.SmssGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.SmssGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).SmssGet(inValue);
            return retVal.Body.SmssGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.SendSmsResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.SendSms(Common.com.BrateNix.Lic.V1.SendSmsRequest request) {
            return base.Channel.SendSms(request);
        }
        
        public Common.com.BrateNix.Lic.V1.Sms SendSms(Sms sms) {
            Common.com.BrateNix.Lic.V1.SendSmsRequest inValue = new Common.com.BrateNix.Lic.V1.SendSmsRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.SendSmsRequestBody();
            inValue.Body.sms = sms;
            Common.com.BrateNix.Lic.V1.SendSmsResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).SendSms(inValue);
            return retVal.Body.SendSmsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.TransactionsGetResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.TransactionsGet(Common.com.BrateNix.Lic.V1.TransactionsGetRequest request) {
            return base.Channel.TransactionsGet(request);
        }
        
        public System.Collections.Generic.List<Transaction> TransactionsGet(string UserActivationId) {
            Common.com.BrateNix.Lic.V1.TransactionsGetRequest inValue = new Common.com.BrateNix.Lic.V1.TransactionsGetRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.TransactionsGetRequestBody();
            inValue.Body.UserActivationId = UserActivationId;
            Common.com.BrateNix.Lic.V1.TransactionsGetResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).TransactionsGet(inValue);
            return retVal.Body.TransactionsGetResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.UserCreateResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.UserCreate(Common.com.BrateNix.Lic.V1.UserCreateRequest request) {
            return base.Channel.UserCreate(request);
        }
        
        public bool UserCreate(string Name, long PhoneNumber) {
            Common.com.BrateNix.Lic.V1.UserCreateRequest inValue = new Common.com.BrateNix.Lic.V1.UserCreateRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.UserCreateRequestBody();
            inValue.Body.Name = Name;
            inValue.Body.PhoneNumber = PhoneNumber;
            Common.com.BrateNix.Lic.V1.UserCreateResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).UserCreate(inValue);
            return retVal.Body.UserCreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.UserGetDetailsResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.UserGetDetails(Common.com.BrateNix.Lic.V1.UserGetDetailsRequest request) {
            return base.Channel.UserGetDetails(request);
        }
        
        public User UserGetDetails(string ActivationId) {
            Common.com.BrateNix.Lic.V1.UserGetDetailsRequest inValue = new Common.com.BrateNix.Lic.V1.UserGetDetailsRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.UserGetDetailsRequestBody();
            inValue.Body.ActivationId = ActivationId;
            Common.com.BrateNix.Lic.V1.UserGetDetailsResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).UserGetDetails(inValue);
            return retVal.Body.UserGetDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.UserUpdateResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.UserUpdate(Common.com.BrateNix.Lic.V1.UserUpdateRequest request) {
            return base.Channel.UserUpdate(request);
        }
        
        public bool UserUpdate(User user) {
            Common.com.BrateNix.Lic.V1.UserUpdateRequest inValue = new Common.com.BrateNix.Lic.V1.UserUpdateRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.UserUpdateRequestBody();
            inValue.Body.user = user;
            Common.com.BrateNix.Lic.V1.UserUpdateResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).UserUpdate(inValue);
            return retVal.Body.UserUpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Common.com.BrateNix.Lic.V1.WinSoftwareVersionResponse Common.com.BrateNix.Lic.V1.UserServiceWSSoap.WinSoftwareVersion(Common.com.BrateNix.Lic.V1.WinSoftwareVersionRequest request) {
            return base.Channel.WinSoftwareVersion(request);
        }
        
        public SoftwareVersion WinSoftwareVersion() {
            Common.com.BrateNix.Lic.V1.WinSoftwareVersionRequest inValue = new Common.com.BrateNix.Lic.V1.WinSoftwareVersionRequest();
            inValue.Body = new Common.com.BrateNix.Lic.V1.WinSoftwareVersionRequestBody();
            Common.com.BrateNix.Lic.V1.WinSoftwareVersionResponse retVal = ((Common.com.BrateNix.Lic.V1.UserServiceWSSoap)(this)).WinSoftwareVersion(inValue);
            return retVal.Body.WinSoftwareVersionResult;
        }
    }
}
