/*
 * Contract for a checkable employee record arranged in a tree through Parent, ParentID and
 * ChildEmployees. Scalar properties cover identity, contact, HR and payroll fields, while
 * read-only collections expose the employee's related businesses, calendars, customers, roles,
 * human resources, memos, notifications and departments.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IEmployee : IEntity, ICheckable
    {
        Guid ID { get; set; }
        /// <summary>
        /// Each reference pairs an object with a nullable ID, so address, contact, parent and
        /// urgent contact are all optional.
        /// </summary>
        IAddress Address { get; set; }
        Guid? AddressID { get; set; }
        IContact Contact { get; set; }
        Guid? ContactID { get; set; }
        IEmployee Parent { get; set; }
        Guid? ParentID { get; set; }
        IContact UrgentContact { get; set; }
        Guid? UrgentContactID { get; set; }
        string Name { get; set; }
        string Account { get; set; }
        DateTime? BirthDate { get; set; }
        string Carrier { get; set; }
        string CensusRegister { get; set; }
        string Changes { get; set; }
        DateTime? DepartureTime { get; set; }
        string EmployeeFiles { get; set; }
        int? Gender { get; set; }
        string ContractLabour { get; set; }
        DateTime? DateJoined { get; set; }
        string IdCard { get; set; }
        string Insurance { get; set; }
        string IPAddress { get; set; }
        bool IsEnabled { get; set; }
        string MarriageStatus { get; set; }
        string Memo { get; set; }
        string Nationality { get; set; }
        string NativePlace { get; set; }
        bool OnBusiness { get; set; }
        bool Overtime { get; set; }
        string Password { get; set; }
        string PoliticsStatus { get; set; }
        string Position { get; set; }
        string Province { get; set; }
        string Review { get; set; }
        decimal? Salary { get; set; }
        string SalaryCardNo { get; set; }
        string SharePath { get; set; }
        string SpecialSkill { get; set; }
        string Trainning { get; set; }
        /// <summary>
        /// These collections have getters only, so code that uses this interface cannot replace a
        /// list, only work with the one it returns.
        /// </summary>
        IEntityArrayList<IEmployee> ChildEmployees { get; }
        IEntityArrayList<IBusiness> Businesses { get; }
        /// <summary>
        /// Owned and related calendars are exposed as two separate lists.
        /// </summary>
        IEntityArrayList<ICalendar> OwnCalendars { get; }
        IEntityArrayList<ICalendar> RelatedCalendars { get; }
        IEntityArrayList<ICustomer> OwnCustomers { get; }
        IEntityArrayList<IRole> Roles { get; }
        IEntityArrayList<IHumanResource> HumanResources { get; }
        IEntityArrayList<IHumanResourceCategory> HumanResourceCategories { get; }
        IEntityArrayList<IMemo> Memos { get; }
        IEntityArrayList<INotification> Notifications { get; }
        IEntityArrayList<IDepartment> Departments { get; }
    }
}
