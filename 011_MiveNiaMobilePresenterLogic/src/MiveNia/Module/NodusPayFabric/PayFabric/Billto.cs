/*
 * Bill-to address of a gateway card; Card(Payment) fills every field here from the payment's
 * bill-to values.
 */
namespace MiveNia.Module.NodusPayFabric.PayFabric
{
    public class Billto
    {
        public string City { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string Phone { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
