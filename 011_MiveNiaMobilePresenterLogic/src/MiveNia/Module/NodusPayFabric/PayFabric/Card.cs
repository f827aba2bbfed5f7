using System.Linq;
using MiveNia.Mobile.Bus;

namespace MiveNia.Module.NodusPayFabric.PayFabric
{
    /// <summary>
    /// A card of a customer's wallet at the gateway. ExpDate is MMYY.
    /// </summary>
    public class Card
    {
        public Card()
        {

        }

        /// <summary>
        /// A new card from a keyed or swiped payment: number, CVV2, expiry, cardholder and bill-to
        /// address of the payment, for its customer.
        /// </summary>
        public Card(Payment payment)
        {
            Customer = payment.Vals.Customer_Num;
            Tender = "CreditCard";
            Account = payment.Vals.Credit_Card_Number;
            CVC = payment.Vals.CVV2;
            ExpDate = payment.Vals.Credit_Card_Expiration_Date.ToString("MMyy");

            // "Ann B. Smith" gives first name Ann, middle name B. and last name Smith.
            var names = (payment.Vals.Credit_Card_Cardholder_Name ?? string.Empty).Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            CardHolder = new CardHolder
            {
                FirstName = names.FirstOrDefault() ?? string.Empty,
                MiddleName = string.Join(" ", names.Skip(1).Take(names.Length - 2)),
                LastName = names.Length > 1 ? names.Last() : string.Empty
            };

            Billto = new Billto
            {
                Line1 = payment.Vals.Bill_To_Address_1,
                Line2 = payment.Vals.Bill_To_Address_2,
                Line3 = payment.Vals.Bill_To_Address_3,
                City = payment.Vals.Bill_To_City,
                State = payment.Vals.Bill_To_State,
                Zip = payment.Vals.Bill_To_Zip,
                Country = payment.Vals.Bill_To_Country,
                Phone = payment.Vals.Bill_To_Phone,
                Email = payment.Vals.Bill_To_Email
            };
        }

        public string ID { get; set; }
        public string Aba { get; set; }
        public string Account { get; set; }
        public string AccountType { get; set; }
        public Billto Billto { get; set; }
        public CardHolder CardHolder { get; set; }
        public string CardName { get; set; }
        public string Connector { get; set; }
        public string Customer { get; set; }
        public string CVC { get; set; }
        public string ExpDate { get; set; }
        public string GPAddressCode { get; set; }
        public bool IsDefaultCard { get; set; }
        public string Tender { get; set; }
    }
}
