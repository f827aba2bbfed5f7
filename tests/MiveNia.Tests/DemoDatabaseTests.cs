using System;
using System.IO;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using Xunit;

namespace MiveNia.Tests
{
    /// <summary>
    /// The demo database that 013's build makes from Data/*.sql (the raw resource democonn), opened
    /// as demo login opens its copy: through the SQLite connection and the business objects.
    /// </summary>
    [Collection("Database")]
    public class DemoDatabaseTests
    {
        [Fact]
        public void DemoCustomersListWithTheirAddresses()
        {
            var copy = Path.Combine(Path.GetTempPath(), "demo-" + Guid.NewGuid().ToString("N") + ".db3");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "raw", "democonn"), copy);
            try
            {
                var conn = new SqliteDataConnection();
                conn.Connect("default", "Data Source=" + copy);
                DataConnection.GlobalDataConnection = conn;

                var customers = new Customer_List();
                customers.Load(new SqlWhere());
                Assert.Equal(new[] { "ALDEN001", "BRIGHT001", "CASCADE01", "DELTA001" }, customers.Select(c => c.Vals.Customer_Num.Trim()).OrderBy(n => n));
                Assert.Equal("Alden Hardware Supply", customers.First(c => c.Vals.Customer_Num == "ALDEN001").Vals.Customer_Name);

                var addresses = new CustomerAddr_List();
                addresses.Load(new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", "ALDEN001"));
                Assert.Equal(new[] { "PRIMARY", "WAREHOUSE" }, addresses.Select(a => a.Vals.Address_Code.Trim()).OrderBy(a => a));
                Assert.Equal("Joe Brandt", addresses.First(a => a.Vals.Address_Code == "WAREHOUSE").Vals.Contact_Person);
            }
            finally
            {
                DataConnection.GlobalDataConnection = new DataConnection();
                File.Delete(copy);
            }
        }
    }
}
