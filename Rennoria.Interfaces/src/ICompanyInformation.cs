/*
 * Contract for a user's company profile. It is keyed by a non-nullable UserID rather than its own
 * ID, and holds registration, contact, address and legal details, a public-visibility flag and an
 * available client count.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface ICompanyInformation: IEntity
    {
        IUser User { get; set; }
        Guid UserID { get; set; }
        string Address { get; set; }
        string City { get; set; }
        string Contact { get; set; }
        DateTime DateRegistered { get; set; }
        string Email { get; set; }
        string Fax { get; set; }
        string FullName { get; set; }
        string Industry { get; set; }
        bool IsPublic { get; set; }
        string LegalPerson { get; set; }
        string LicenseNo { get; set; }
        string Phone { get; set; }
        string Province { get; set; }
        string ShortName { get; set; }
        string Summary { get; set; }
        string Type { get; set; }
        string Website { get; set; }
        string SN { get; set; }
        int AvailableClientNumber { get; set; }
    }
}
