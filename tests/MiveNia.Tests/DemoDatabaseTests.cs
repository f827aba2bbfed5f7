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
            WithDemoCopy(() =>
            {
                var customers = new Customer_List();
                customers.Load(new SqlWhere());
                Assert.Equal(new[] { "ALDEN001", "BRIGHT001", "CASCADE01", "DELTA001" }, customers.Select(c => c.Vals.Customer_Num.Trim()).OrderBy(n => n));
                Assert.Equal("Alden Hardware Supply", customers.First(c => c.Vals.Customer_Num == "ALDEN001").Vals.Customer_Name);

                var addresses = new CustomerAddr_List();
                addresses.Load(new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", "ALDEN001"));
                Assert.Equal(new[] { "PRIMARY", "WAREHOUSE" }, addresses.Select(a => a.Vals.Address_Code.Trim()).OrderBy(a => a));
                Assert.Equal("Joe Brandt", addresses.First(a => a.Vals.Address_Code == "WAREHOUSE").Vals.Contact_Person);
            });
        }

        internal static void WithDemoCopy(Action body)
        {
            var copy = Path.Combine(Path.GetTempPath(), "demo-" + Guid.NewGuid().ToString("N") + ".db3");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "raw", "democonn"), copy);
            try
            {
                var conn = new SqliteDataConnection();
                conn.Connect("default", "Data Source=" + copy);
                DataConnection.GlobalDataConnection = conn;
                body();
            }
            finally
            {
                DataConnection.GlobalDataConnection = new DataConnection();
                File.Delete(copy);
            }
        }

        // An opportunity lists each linked prospect and customer once, and the interactions of its contacts.
        [Fact]
        public void AnOpportunityListsItsLinksOnceAndItsContactsInteractions()
        {
            WithDemoCopy(() =>
            {
                // OPP-0001 (already linked to CASCADE01) gets both demo prospects and ALDEN001 too.
                foreach (var prospectId in new[] { 1, 2 })
                {
                    var link = new OpportunityProspectLink();
                    link.Vals.Opportunity_ID = 1;
                    link.Vals.Prospect_ID = prospectId;
                    link.Save();
                }
                var customerLink = new OpportunityCustomerLink();
                customerLink.Vals.Opportunity_ID = 1;
                customerLink.Vals.Customer_Num = "ALDEN001";
                customerLink.Save();

                var opps = new OpportunityLookup_List();
                opps.Load(new SqlWhere(OpportunityLookup.Cols.Opportunity_ID, "=", 1));
                var opp = opps.Single();
                Func<string, string[]> parts = s => s.Split(new[] { "; " }, StringSplitOptions.None).OrderBy(p => p).ToArray();
                Assert.Equal(new[] { "Evergreen Landscaping", "Harbor Light Bakery" }, parts(opp.Vals.Prospect_Name));
                Assert.Equal(new[] { "ALDEN001", "CASCADE01" }, parts(opp.Vals.Customer_Num));

                // Interaction 2 is linked to contact 101 (Nora Quinn), whose Opportunity_ID is 2, and to no opportunity directly.
                var interactions = new OpportunityInteraction_List();
                interactions.Load(new SqlWhere(OpportunityInteraction.Cols.Opportunity_ID, "=", 2));
                Assert.Equal(new[] { "Site visit at the Peoria yard" }, interactions.Select(i => i.Vals.Subject));
            });
        }
    }
}
