/*
 * Holds the account, the contacts and their groups, the policies with their lapsed and maturity
 * entries, the alert types, subtypes and templates, the sent SMS and emails, recharge requests,
 * transactions and the published software version. Types point at each other by plain object
 * references, for example a Policy at its Contact, an AlertTemplate at its AlertSubType and that
 * at its AlertType. XmlSerializer keeps no object identity, so after any load each reference is a
 * separate copy and can only be matched to the global lists by Id.
 */
using System;
using System.Collections.Generic;

namespace Common.com.BrateNix.Lic.V1
{
    // The data types the web service exchanges and LocalDA stores, with the members the program
    // reads and sets. Both XmlSerializer uses (SOAP and the local files) take them as they are.

    public class User
    {
        public long Id { get; set; }
        public string ActivationId { get; set; }
        public DateTime ActivationDate { get; set; }
        public DateTime ValidTill { get; set; }
        public string Name { get; set; }
        public string EmailId { get; set; }
        public long PhoneNumber { get; set; }
        public string AgentCode { get; set; }
        public string AgentPortalId { get; set; }
        public string AgentPortalPassword { get; set; }
        public string PromotionalSmsSenderId { get; set; }
        public string TransactionalSmsSenderId { get; set; }
        public int FreeSmsCount { get; set; }
        public int FreeEmailCount { get; set; }
    }

    public class Contact
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public DateTime DOB { get; set; }
        public DateTime Anniversary { get; set; }
        public long MobileNumber1 { get; set; }
        public long MobileNumber2 { get; set; }
        public long ResidenceLandlineNumber { get; set; }
        public long OfficeLandlineNumber { get; set; }
        public string EmailId1 { get; set; }
        public string EmailId2 { get; set; }
        public string Address { get; set; }
        public bool IsFestivalAlertAutomatic { get; set; }
        public bool IsBirthdayAlertAutomatic { get; set; }
        public bool IsAnniversaryAlertAutomatic { get; set; }
        /// <summary>
        /// A plain flag carried with the contact; nothing shown sets or reads it.
        /// </summary>
        public bool IsChecked { get; set; }
        /// <summary>
        /// GroupsManageUI leaves contacts with this set out of its member list, so they stay in
        /// CONTACTS but cannot be added to or removed from a group there.
        /// </summary>
        public bool IsDeletedByUser { get; set; }
    }

    public class ContactGroup
    {
        /// <summary>
        /// New groups made on this computer get theirs from
        /// ContactGroupBL.GetNewContactGroupLocalId; memberships are matched on this value.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Shown as the group's text in GroupsManageUI's list box through DisplayMember.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Links one group to one contact; GroupsManageUI keeps at most one entry per pair and compares
    /// both sides by Id, not by reference.
    /// </summary>
    public class ContactGroupXContact
    {
        public ContactGroup Group { get; set; }
        public Contact Contact { get; set; }
    }

    /// <summary>
    /// What ContactsSync returns: the three contact lists in one object, to be put in place of
    /// CONTACTS, CONTACT_GROUPS and CONTACTGROUP_X_CONTACTS.
    /// </summary>
    public class ContactDataObject
    {
        public List<Contact> contacts { get; set; }
        public List<ContactGroup> contactGroups { get; set; }
        public List<ContactGroupXContact> contactGroupxcontacts { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes these members by name, so renaming one changes the text in the local
    /// files and on the wire.
    /// </summary>
    public enum PolicyMode
    {
        Yearly,
        Half_Yearly,
        Quarterly,
        Monthly,
        Single,
    }

    public class Policy
    {
        public long PolicyNumber { get; set; }
        public int PlanNo { get; set; }
        /// <summary>Premium paying term in years.</summary>
        public int Term { get; set; }
        public PolicyMode Mode { get; set; }
        public long SumAssured { get; set; }
        public float Premium { get; set; }
        public DateTime DOC { get; set; }
        public DateTime FUP { get; set; }
        /// <summary>
        /// Written in full inside each serialized policy, so a loaded policy holds its own copy of
        /// the contact.
        /// </summary>
        public Contact Contact { get; set; }
    }

    public class PolicyLapsed
    {
        public Policy Policy { get; set; }
    }

    public class PolicyMaturity
    {
        public Policy Policy { get; set; }
        public DateTime MaturityDate { get; set; }
    }

    public class SbRule
    {
        public int PlanNo { get; set; }
        public int YearsAfterDoc { get; set; }
        public float PercentOfSA { get; set; }
    }

    public class AlertType
    {
        public long Id { get; set; }
    }

    public class AlertSubType
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public AlertType AlertType { get; set; }
    }

    public class AlertTemplate
    {
        public AlertSubType AlertSubType { get; set; }
        public string Text { get; set; }
    }

    public class Sms
    {
        public long Id { get; set; }
        /// <summary>
        /// Serialized in full with every message, not as a link to GlobalVariable.USER.
        /// </summary>
        public User User { get; set; }
        public long MobileNumber { get; set; }
        public string Message { get; set; }
        public DateTime SentOn { get; set; }
    }

    public class Email
    {
        public string EmailId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public DateTime SentOn { get; set; }
    }

    public class RechargeRequest
    {
        public long Id { get; set; }
        public User User { get; set; }
        public DateTime AddedOn { get; set; }
        public float Amount { get; set; }
        public string Narration { get; set; }
        /// <summary>
        /// Sent in RechargeRequestCreateRequestBody together with the UploadFile bytes.
        /// </summary>
        public string FileExtension { get; set; }
    }

    public enum TransactionType
    {
        Credit,
        Debit,
    }

    public class Transaction
    {
        public DateTime DateTime { get; set; }
        public TransactionType Type { get; set; }
        public float Amount { get; set; }
    }

    /// <summary>
    /// The result of the WinSoftwareVersion operation, which needs no parameters.
    /// </summary>
    public class SoftwareVersion
    {
        public int Version { get; set; }
        public string DownloadUrl { get; set; }
    }
}
