/*
 * Checks that a new ViewModel's Data has ten rows, that the row at index 3 carries ID 3 and
 * matching label, filter and display text, and the ListInt contents of every row.
 */
using Xunit;

namespace XamGridFilterMenuCase.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void DataHoldsTheTenRowsThatTheGridShows()
        {
            var data = new ViewModel().Data;
            Assert.Equal(10, data.Count);
            Assert.Equal(3, data[3].ID);
            Assert.Equal("Label 3", data[3].Label);
            Assert.Equal("Filter Value 3", data[3].FilterValue);
            Assert.Equal("Display Value 3", data[3].DisplayValue);
            // Assert.Single fails unless ListInt holds exactly one item, then hands that item to
            // the MyClass type check.
            Assert.All(data, row => Assert.IsType<MyClass>(Assert.Single(row.ListInt)));
        }
    }
}
