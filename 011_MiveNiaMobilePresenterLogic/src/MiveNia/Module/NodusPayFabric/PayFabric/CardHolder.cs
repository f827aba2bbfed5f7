/*
 * Cardholder name parts; Card(Payment) fills the three name fields, leaving DriverLicense and SSN
 * unset.
 */
namespace MiveNia.Module.NodusPayFabric.PayFabric
{
    public class CardHolder
    {
        public string DriverLicense { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string SSN { get; set; }
    }
}
