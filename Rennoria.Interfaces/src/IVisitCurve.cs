/*
 * Holds five short values, Second through Last, plus a memo, tied to a user and a customer through
 * nullable keys.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IVisitCurve : IEditableObject,IEntity
    {
        Guid ID { get; set; }
        IUser User { get; set; }
        Guid? UserID { get; set; }
        ICustomer Customer { get; set; }
        Guid? CustomerID { get; set; }
        /// <summary>
        /// Each of these values is a short, so it must fit in the range -32768 to 32767.
        /// </summary>
        short Second { get; set; }
        short Third { get; set; }
        short Fourth { get; set; }
        short Fifth { get; set; }
        short Last { get; set; }
        string Memo { get; set; }
    }
}
