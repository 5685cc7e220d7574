/*
 * Attachment kind for customer documents that adds a number, summary and memo.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IDocument : IAttachment
    {
        ICustomer Customer { get; set; }
        Guid? CustomerID { get; set; }
        string Memo { get; set; }
        string No { get; set; }
        string Summary { get; set; }
    }
}
