/*
 * Parses magnetic-stripe swipe text into card number, cardholder name, tracks, expiry and card
 * brand. The constructor stores the raw text and, unless told not to, calls Parse. Parse first
 * runs VerifyFormat in throwing mode, then slices the text on '^', '/', ' ' and ';' and classifies
 * the card number by its six-digit prefix. VerifyFormat also works alone as a non-throwing check,
 * and FormatCreditCard masks a number for display.
 */
using System;
using System.Linq;

namespace MiveNia.Accessories
{
    public class SwipeData
    {
        #region Properties
        public string Swipe { get { return _swipe; } set { _swipe = value; } }
        public string Track1 { get { return _track1; } set { _track1 = value; } }
        public string Track2 { get { return _track2; } set { _track2 = value; } }
        public string Pan { get { return _pan; } set { _pan = value; } }
        public string LastName { get { return _lastName; } set { _lastName = value; } }
        public string FirstName { get { return _firstName; } set { _firstName = value; } }
        public string MiddleInitial { get { return _middleInitial; } set { _middleInitial = value; } }
        /// <summary>
        /// There are always two spaces between the parts, so an empty middle initial leaves a
        /// double space.
        /// </summary>
        public string FullName { get { return $"{this.FirstName} {this.MiddleInitial} {this.LastName}"; } }
        public string MaskedPan { get { return FormatCreditCard(this.Pan); } }
        public DateTime ExpDate { get { return _expDate; } set { _expDate = value; } }
        public string CreditCardType { get { return _creditCardType; } set { _creditCardType = value; } }
        #endregion

        #region Instance Variables
        /// <summary>
        /// A SwipeData built with autoParse false keeps these values until Parse is called.
        /// </summary>
        private DateTime _expDate = DateTime.MinValue;
        private string _firstName = String.Empty;
        private string _lastName = string.Empty;
        private string _middleInitial = String.Empty;
        private string _pan = string.Empty;
        private string _swipe = string.Empty;
        private string _track1 = string.Empty;
        private string _track2 = string.Empty;
        private string _creditCardType = string.Empty;
        #endregion

        #region Constructors
        public SwipeData(string cardData, bool autoParse = true)
        {
            Swipe = cardData;

            if (!autoParse)
                return;

            Parse();
        }
        #endregion

        #region Static Methods
        public static string FormatCreditCard(object ccnumObj)
        {
            if (ccnumObj == null)
                return "";

            var ccnum = ccnumObj.ToString();
            var x = "X";
            if (ccnum == "")
                return "";

            // remove spaces
            var cardNum = ccnum.Replace(" ", "");
            var slug = "";

            // pad with X's
            var pad1 = slug.PadRight(4, char.Parse(x));

            var padup = cardNum;

            // last 4
            if (cardNum.Length == 16)
            {
                // Sixteen digits show as XXXX-XXXX-XXXX plus the last four, e.g. a number ending
                // 1234 gives XXXX-XXXX-XXXX-1234.
                var pad4 = padup.Substring(padup.Length - 4, 4);
                return string.Format("{0}-{0}-{0}-{1}", pad1, pad4);
            }
            if (cardNum.Length == 15)
            {
                // Fifteen digits use a 4-6-5 grouping and keep the last five: XXXX-XXXXXX-12345.
                var pad2 = slug.PadRight(6, char.Parse(x));
                var pad5 = padup.Substring(padup.Length - 5, 5);
                return string.Format("{0}-{1}-{2}", pad1, pad2, pad5);
            }
            // Any other length comes back with only its spaces removed.
            return cardNum;
        }
        #endregion

        #region Instance Methods
        public void Parse()
        {
            this.VerifyFormat(throwException: true);
            // The first '^' field minus the two-character prefix that VerifyFormat required to be
            // "%B"; e.g. "%B1234..." gives "1234...".
            this.Pan = this.Swipe.Split('^')[0].Substring(2);

            var nameParts = this.Swipe.Split('^')[1];
            // The name field is LAST/FIRST with an optional middle name after a space; e.g.
            // "LAST/FIRST M" gives first "FIRST", middle "M", last "LAST". Without '/', the whole
            // field becomes FirstName.
            if (nameParts.Contains('/'))
            {
                var firstName = nameParts.Split('/')[1].Trim();
                this.FirstName = firstName.Split(' ')[0].Trim();

                if (firstName.Split(' ').Count() > 1)
                {
                    // Only the first character of the second word is kept as the middle initial.
                    this.MiddleInitial = firstName.Split(' ')[1].Trim().Substring(0, 1);
                }

                var lastName = nameParts.Split('/')[0].Trim();
                this.LastName = lastName;
            }

            else
                this.FirstName = nameParts;

            // Track1 is everything before the first ';' with that ';' appended; Track2 is the text
            // between the first and second ';' with the leading ';' restored.
            this.Track1 = this.Swipe.Split(';')[0] + ";";
            this.Track2 = ";" + this.Swipe.Split(';')[1]; ;
            // Expiry comes from the first four characters of the third '^' field, read as YYMM.
            // The year is offset by 2000 and the day is fixed at 1. A non-numeric part leaves
            // TryParse at 0, and a zero month then makes the DateTime constructor throw out of
            // Parse.
            var dateString = this.Swipe.Split('^')[2].Substring(0, 4);
            int year, month;

            int.TryParse(dateString.Substring(0, 2), out year);
            int.TryParse(dateString.Substring(2), out month);

            this.ExpDate = new DateTime(year + 2000, month, 1);
            this.CreditCardType = this.GetCreditCardType();
            this.VerifyParsedData(throwException: true);
        }

        public bool VerifyParsedData(bool throwException = false)
        {
            return true;
        }

        /// <summary>
        /// Verifies the if data is in one of the two valid formats
        /// </summary>
        /// <returns><c>true</c>, if the data is in one of the two valid formats, <c>false</c> otherwise.</returns>
        /// <param name="throwException">If set to <c>true</c>, throw exception.</param>
        public bool VerifyFormat(bool throwException = false)
        {
            // A literal sentinel swipe is rejected first. The remaining checks require a "%B"
            // start, exactly two '^' (three fields) and exactly one ';' in the third field, which
            // are the pieces Parse indexes into.
            if (this.Swipe.Equals(";E?+E?"))
            {
                if (throwException)
                {
                    throw new Exception("Invalid Card Swipe. Please try again.");
                }
                return false;
            }

            if (!this.Swipe.StartsWith("%B"))
            {
                if (throwException)
                {
                    throw new Exception("Invalid Card track data format.");
                }
                return false;
            }
            // explode it by "^"
            // if less than 3 items, throw an error.
            if (this.Swipe.Split('^').Length != 3)
            {
                if (throwException)
                {
                    throw new Exception("Invalid Card track data format.");
                }
                return false;
            }

            if (this.Swipe.Split('^')[2].Split(';').Length != 2)
            {
                if (throwException)
                {
                    throw new Exception("Invalid Card track data format.");
                }
                return false;
            }

            return true;
        }

        private string GetCreditCardType()
        {
            //http://stackoverflow.com/questions/72768/how-do-you-detect-credit-card-type-based-on-number

            if (this.Pan == null || this.Pan == string.Empty)
            {
                return string.Empty;
            }

            int value;
            // The first six digits of the number, hyphens removed, form the issuer prefix. big5
            // through big2 are its first five, four, three and two digits, taken by integer
            // division. E.g. 541234 gives big5 5412, big4 541, big3 54 and big2 5, which matches
            // MasterCard.
            if (!int.TryParse(this.Pan.Replace("-", string.Empty).Substring(0, 6), out value))
            {
                return string.Empty;
            }
            var big5 = value / 100; // For matching ranges
            var big4 = big5 / 10; // For matching ranges
            var big3 = big4 / 10; // For matching ranges
            var big2 = big3 / 10; // For matching ranges

            // American Express
            // ^3[47][0-9]{13}$
            if (big3 == 34 ||
                 big3 == 37)
            {
                return "AmericanExpress";
            }

            // Discover
            // ^6(?:011|5[0-9]{2})[0-9]{12}$
            if (big5 == 6011 ||
                 (622126 <= value && value <= 622925) ||
                 (644 <= big4 && big4 <= 649) ||
                 big3 == 65)
            {
                return "Discover";
            }

            // MasterCard
            // ^5[1-5][0-9]{14}$
            if ((2221 <= big5 && big5 <= 2720) ||
                (51 <= big3 && big3 <= 55))
            {
                return "MasterCard";
            }

            // Visa
            // ^4[0-9]{12}(?:[0-9]{3})?$
            if (big2 == 4)
            {
                return "Visa";
            }

            // China UnionPay
            // ^(62[0-9]{14,17})$
            if (big3 == 62)
            {
                // Checks run top to bottom and the first match wins. So prefixes 622126 to 622925
                // return Discover before this 62 test, and 65 returns Discover before the Maestro
                // range 56–69.
                return "China UnionPay";
            }

            // Diners Club
            // (\d{16})
            if (300 <= big4 && big4 <= 305 ||
                big4 == 309 ||
                big3 == 36 ||
                big3 == 38 ||
                big3 == 39)
            {
                return "Diners Club";
            }

            // InterPayment
            // \d{16}
            if (big4 == 636)
            {
                return "InterPayment";
            }

            // JCB
            // (\d{16})
            if (3528 <= big5 && big5 <= 3589)
            {
                return "JCB";
            }

            // Laser
            // (\d{16})
            if (big5 == 6304 ||
                big5 == 6706 ||
                big5 == 6771 ||
                big5 == 6709)
            {
                return "Laser";
            }

            // Maestro
            // (\d{16})
            if (big3 == 50 ||
                (56 <= big3 && big3 <= 69))
            {
                return "Maestro";
            }

            // Reached for a numeric prefix that no range above covers; an empty number or a
            // non-numeric prefix returns an empty string instead.
            return "Unknown";
        }
        #endregion
    }
}
