/*
 * Contract for a named contact with email, fax, mobile and phone strings.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IContact: IEntity
    {
        Guid ID { get; set; }
        string Name { get; set; }
        string Email { get; set; }
        string Fax { get; set; }
        string Mobile { get; set; }
        string Phone { get; set; }
    }
}
