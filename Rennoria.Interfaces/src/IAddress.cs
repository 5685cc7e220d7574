/*
 * Contract for an address entity with country, province, city and a free-text detail line.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IAddress: IEntity
    {
        Guid ID { get; set; }
        String Country { get; set; }
        String Province { get; set; }
        String City { get; set; }
        string AddressDetail { get; set; }
    }
}
