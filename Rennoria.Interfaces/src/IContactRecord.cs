/*
 * Contract for one logged contact with a customer or human resource, optionally tied to a
 * business, recording content, feedback and a possible next contact.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IContactRecord: IEntity
    {
        Guid ID { get; set; }
        IBusiness Business { get; set; }
        Guid? BusinessID { get; set; }
        Guid? CustomerID { get; set; }
        Guid? HumanResourceID { get; set; }
        string Contact { get; set; }
        DateTime ContactDate { get; set; }
        string Content { get; set; }
        string Feedback { get; set; }
        bool IsRemindNext { get; set; }
        string Nature { get; set; }
        string NextContactContent { get; set; }
        /// <summary>
        /// The next contact's day is a nullable date, while its time is kept separately as a
        /// string.
        /// </summary>
        DateTime? NextContactDay { get; set; }
        String NextContactTime { get; set; }
        string Type { get; set; }
    }
}
