/*
 * Contract for one line of a business record, with an optional product and its number, model,
 * unit, price, discount and quantity, plus per-line property values.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IBusinessDetail : IEntity
    {
        Guid ID { get; set; }
        IBusiness Business { get; set; }
        Guid? BusinessID { get; set; }
        IEntityArrayList<IBusinessProperty> Properties { get; set; }
        IProduct Product { get; set; }
        Guid? ProductID { get; set; }
        string ProductNo { get; set; }
        string Description { get; set; }
        decimal? Discount { get; set; }
        string Memo { get; set; }
        string Model { get; set; }
        decimal? Price { get; set; }
        /// <summary>
        /// Quantity is required, unlike Price and Discount, which may be null.
        /// </summary>
        decimal Quantity { get; set; }
        string Unit { get; set; }

    }
}
