/*
 * Checks that GenerateProperties adds a flattened property for a child path, and that the
 * resulting list filters and sorts on it through IBindingListView.
 */
using System.ComponentModel;
using System.Linq;
using Rennoria.Common;
using Xunit;

namespace Rennoria.Tests.Common
{
    public class DataSourceHelperTests
    {
        public class Owner
        {
            public string Name { get; set; }
        }

        public class Deal
        {
            public string Title { get; set; }
            public int Amount { get; set; }
            public Owner Owner { get; set; }
        }

        static object Read(object row, string property)
        {
            // Reflection finds 'Owner.Name' as a real property name on the generated rows, dot
            // included.
            return row.GetType().GetProperty(property).GetValue(row, null);
        }

        [Fact]
        public void GenerateProperties_FlattensChildProperties_AndFiltersAndSortsOnThem()
        {
            var deals = new[]
            {
                new Deal { Title = "a", Amount = 5, Owner = new Owner { Name = "Li" } },
                new Deal { Title = "b", Amount = 12, Owner = new Owner { Name = "Wang" } },
                new Deal { Title = "c", Amount = 20 },
            };

            var list = deals.GenerateProperties("Owner.Name");
            // The flattened value is null where Owner is null, as for c.
            Assert.Equal(new object[] { "Li", "Wang", null }, list.Cast<object>().Select(r => Read(r, "Owner.Name")));
            Assert.Equal(new object[] { "a", 12 }, new[] { Read(list[0], "Title"), Read(list[1], "Amount") });

            var view = (IBindingListView)list;
            view.Filter = "Owner.Name == 'Wang'";
            Assert.Equal(new object[] { "b" }, list.Cast<object>().Select(r => Read(r, "Title")));
            // Quoted numbers compare as numbers: 12 > 5 matches while a's 5 does not, and of the
            // owners only Wang matches ~= 'a'.
            view.Filter = "Amount > '5' && Owner.Name ~= 'a'";
            Assert.Equal(new object[] { "b" }, list.Cast<object>().Select(r => Read(r, "Title")));
            view.Filter = "Owner.Name == 'Li' || Amount >= '20'";
            Assert.Equal(new object[] { "a", "c" }, list.Cast<object>().Select(r => Read(r, "Title")));
            // NULL matches the row that has no owner.
            view.Filter = "Owner.Name == NULL";
            Assert.Equal(new object[] { "c" }, list.Cast<object>().Select(r => Read(r, "Title")));

            // Clearing the filter restores all rows before the sort by Amount descending: 20, 12,
            // 5 gives c, b, a.
            view.Filter = null;
            var amount = TypeDescriptor.GetProperties(list[0])["Amount"];
            view.ApplySort(new ListSortDescriptionCollection(new[] { new ListSortDescription(amount, ListSortDirection.Descending) }));
            Assert.Equal(new object[] { "c", "b", "a" }, list.Cast<object>().Select(r => Read(r, "Title")));
        }
    }
}
