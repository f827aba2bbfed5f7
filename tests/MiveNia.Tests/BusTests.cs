/*
 * Covers the customer address and sales business objects against SQLite: saving rows through
 * NewAddr, listing them by customer, loading by the two-column key, editing and deleting, plus two
 * checks run through DemoDatabaseTests.WithDemoCopy. Each test builds its own TestDatabase, which
 * swaps the global data connection, so the class sits in the no-parallel Database collection.
 */
using System;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using Xunit;

namespace MiveNia.Tests
{
    [Collection("Database")]
    public class BusTests
    {
        /// <summary>
        /// Saves at once, so every address is a row before any list or load reads it.
        /// </summary>
        private static CustomerAddr NewAddr(string customer, string code, string city)
        {
            var a = new CustomerAddr();
            a.Vals.Customer_Num = customer;
            a.Vals.Address_Code = code;
            a.Vals.City = city;
            a.Save();
            return a;
        }

        [Fact]
        public void CustomerAddressesAreListedBackByCustomer()
        {
            using (new TestDatabase(typeof(Customer), typeof(CustomerAddr)))
            {
                var c = new Customer();
                c.Vals.Customer_Num = "C1";
                c.Vals.Customer_Name = "Aaron Fitness";
                c.Save();
                NewAddr("C1", "BILL", "Chicago");
                NewAddr("C1", "SHIP", "Milwaukee");
                NewAddr("C2", "SHIP", "Denver");

                // The C2 address must be left out of customer C1's list.
                var addrs = new CustomerAddr_List("C1", null);

                Assert.Equal(new[] { "Chicago", "Milwaukee" }, addrs.Select(a => a.Vals.City).OrderBy(s => s));
                Assert.Equal("Aaron Fitness", new Customer("C1").Vals.Customer_Name);
            }
        }

        [Fact]
        public void AnAddressLoadsByBothItsKeyColumns()
        {
            using (new TestDatabase(typeof(CustomerAddr)))
            {
                NewAddr("C1", "SHIP", "Milwaukee");
                NewAddr("C2", "SHIP", "Denver");

                // Both addresses share the code SHIP, so only the pair of key columns tells them
                // apart.
                Assert.Equal(new[] { "Customer_Num", "Address_Code" }, new CustomerAddr().KeyCols.Keys);
                Assert.Equal("Denver", new CustomerAddr("C2", "SHIP").Vals.City);
            }
        }

        [Fact]
        public void AnEditedAddressIsUpdatedAndADeletedOneIsGone()
        {
            using (new TestDatabase(typeof(CustomerAddr)))
            {
                NewAddr("C1", "BILL", "Chicago");
                var ship = NewAddr("C1", "SHIP", "Milwaukee");

                ship.Vals.City = "Madison";
                ship.Save();
                var bill = new CustomerAddr("C1", "BILL");
                // The delete is expected to reach the database only on Save; afterwards the list
                // holds just the edited SHIP row.
                bill.Delete();
                bill.Save();

                var left = new CustomerAddr_List("C1", null);
                Assert.Equal("Madison", left.Single().Vals.City);
                Assert.True(bill.IsDeleted);
            }
        }

        [Fact]
        public void ASalesLineLoadsTheRowOfItsKeys()
        {
            DemoDatabaseTests.WithDemoCopy(() =>
            {
                var line = new SalesLineItem();
                line.Vals.Sales_Doc_Type = "QUOTE";
                line.Vals.Sales_Doc_Num = "QTE1001";
                // 32768 is one above the largest 16-bit signed value, so this key value must
                // survive the load unchanged.
                line.Vals.Line_Num = 32768;
                line.Vals.Source = "Open";

                Assert.True(line.Load());
                Assert.Equal("OF-3002", line.Vals.Item_Number);
            });
        }

        [Fact]
        public void ADateTabRuleOfZeroDaysEqualsALineCreatedToday()
        {
            DemoDatabaseTests.WithDemoCopy(() =>
            {
                var rule = new TabManagerFilter();
                rule.Vals.Column_Name = "Created_On";
                rule.Vals.Column_Type = "System.DateTime";
                rule.Vals.Operator = Operators.Equals;
                // A value of 0 days with Equals is expected to match a line created today.
                rule.Vals.Value = "0";
                var line = new OpportunityLineItem();
                line.Vals.Created_On = DateTime.Today;

                Assert.True(rule.TabIsAllowed(line));
            });
        }
    }
}
