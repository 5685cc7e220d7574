/*
 * Describes an account: its identity and login fields, status values, an optional activation key,
 * its settings and profile objects, and read-only collections of the entities tied to the account.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUser : IEditableObject , IEntity
    {
        /// <summary>
        /// The account has both a Guid ID and an integer MemberID, and this interface does not
        /// relate the two.
        /// </summary>
        Guid ID { get; set; }
        int MemberID { get; set; }
        string UIN { get; set; }
        string Name { get; set; }
        string Password { get; set; }
        /// <summary>
        /// 0:Person,1:Company
        /// </summary>
        byte AccountType { get; set; }
        DateTime DateCreated { get; set; }
        string Email { get; set; }
        string Mobile { get; set; }
        string Key { get; set; }
        byte Status { get; set; }
        /// <summary>
        /// Nullable, so an account can exist with no activation key at all.
        /// </summary>
        Guid? ActivationKey { get; set; }
        ISettings Settings { get; set; }
        IUserProfile Profile { get; set; }
        /// <summary>
        /// From here down, every member has only a getter, so callers work with the returned list
        /// or object and cannot assign a new one through this interface.
        /// </summary>
        IEntityArrayList<IAttachment> Attachments { get; }
        IEntityArrayList<ICalendar> Calendars { get; }
        /// <summary>
        /// CompanyInformation is a single object, unlike the neighbouring members, which are all
        /// entity lists.
        /// </summary>
        ICompanyInformation CompanyInformation { get; }
        IEntityArrayList<ICustomer> OwnCustomers { get; }
        IEntityArrayList<IHumanResource> HumanResources { get; }
        IEntityArrayList<IHumanResourceCategory> HumanResourceCategories { get; }
        IEntityArrayList<IMemo> Memos { get; }
        IEntityArrayList<INotification> Notifications { get; }
        IEntityArrayList<IProduct> Products { get; }
        IEntityArrayList<ISecurityQuestion> SecurityQuestions { get; }
        IEntityArrayList<IMailAddress> MailAddresses { get; }
        IEntityArrayList<ISmsCategory> SmsCategories { get; }
        IEntityArrayList<ISmsTemplate> SmsTemplates { get; }
        IEntityArrayList<IProperty> Properties { get; }
        IEntityArrayList<IVisitCurve> VisitCurves { get; }
        IEntityArrayList<IMailTemplate> MailTemplates { get; }
        IEntityArrayList<IAccountingSubject> AccountingSubjects { get; }
        IEntityArrayList<IMemberHousehold> MemberHouseholds { get; }
        IEntityArrayList<IIncomeExpense> IncomeExpenses { get; }
    }
}
