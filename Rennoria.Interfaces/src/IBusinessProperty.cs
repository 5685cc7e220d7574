/*
 * Contract that pairs a business detail line with a property ID and its string value.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IBusinessProperty : IEntity
    {
        Guid ID { get; set; }
        Guid BusinessDetailID { get; set; }
        Guid PropertyID { get; set; }
        string Value { get; set; }
    }
}
