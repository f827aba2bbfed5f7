using System.Globalization;
using Android.Text;
using Android.Text.Method;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Lets a field take a signed decimal number: digits, the minus sign and the decimal separator
    /// of the current culture.
    /// </summary>
    public class DecimalNumberKeyListener : NumberKeyListener
    {
        public override InputTypes InputType => InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;

        protected override char[] GetAcceptedChars()
        {
            return ("0123456789-" + CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).ToCharArray();
        }
    }
}
