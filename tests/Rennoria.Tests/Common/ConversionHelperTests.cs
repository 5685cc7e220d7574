using System;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Xunit;

namespace Rennoria.Tests.Common
{
    public class ConversionHelperTests
    {
        /// <summary>
        /// Card only implements IContact and is unrelated to Contact, so every conversion below has
        /// to copy values.
        /// </summary>
        class Card : IContact
        {
            public Guid ID { get; set; }
            public string Name { get; set; }
            public string Email { get; set; }
            public string Fax { get; set; }
            public string Mobile { get; set; }
            public string Phone { get; set; }
        }

        [Fact]
        public void ConvertTo_CopiesAnEntityIntoAnotherType()
        {
            var card = new Card { ID = Guid.NewGuid(), Name = "Zhang", Email = "zhang@example.com", Phone = "021-1234" };

            Contact byInterface = ConversionHelper.ConvertTo<IContact, Contact>(card);
            Contact byAccessors;
            ConversionHelper.ConvertTo<IContact, Contact>(card, out byAccessors);
            Contact byProperties = ConversionHelper.ConvertTo<Contact>(card);

            foreach (var contact in new[] { byInterface, byAccessors, byProperties })
            {
                // Fax was never set and stays null in all three copies.
                Assert.Equal(new object[] { card.ID, "Zhang", "zhang@example.com", "021-1234", null }, new object[] { contact.ID, contact.Name, contact.Email, contact.Phone, contact.Fax });
            }
            // A value already of the target type is returned as is, without a copy.
            Assert.Same(byInterface, ConversionHelper.ConvertTo<IContact, Contact>(byInterface));
        }

        [Fact]
        public void ConvertToByFields_KeepsAnEntityOfTheType_AndClonesItOnRequest()
        {
            var customer = new Customer { Name = "Acme", UserID = Guid.NewGuid() };

            // ConvertToByFields also returns an instance of the target type unchanged.
            Assert.Same(customer, ConversionHelper.ConvertToByFields<Customer>(customer));
            // CloneAs with true gives a new object carrying the same field values.
            var clone = customer.CloneAs<Customer>(true);
            Assert.NotSame(customer, clone);
            Assert.Equal(new object[] { "Acme", customer.UserID }, new object[] { clone.Name, clone.UserID });
        }
    }
}
