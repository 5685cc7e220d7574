/*
 * Holds a user's profile details, linked to the user by UserID and to an address by a nullable
 * AddressID.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUserProfile : IEditableObject,IEntity
    {
        IUser User { get; set; }
        Guid UserID { get; set; }
        IAddress Address { get; set; }
        /// <summary>
        /// Let this null to make the FK null
        /// </summary>
        Guid? AddressID { get; set; }
        string CardType { get; set; }
        /// <summary>
        /// Gender is a nullable int, and the interface gives no meaning to its values.
        /// </summary>
        int? Gender { get; set; }
        string IDCard { get; set; }
        /// <summary>
        /// IsDispalySignature is a nullable bool, so it can be left unset as well as true or false.
        /// </summary>
        bool? IsDispalySignature { get; set; }
        string Memo { get; set; }
        string NickName { get; set; }
		string RealName { get; set; }
        string Signature { get; set; }
        string Website { get; set; }
        string Industry { get; set; }
        string Habits { get; set; }
    }
}
