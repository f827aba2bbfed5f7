using System;
using System.Globalization;

namespace MiveNia.Mobile.PresenterLogic.AlleViaService
{
    /// <summary>
    /// A user field's default value read as a number; no field or no default gives 0.
    /// </summary>
    public static class UserfieldDTOExtensions
    {
        public static int GetDefaultIntegerValue(this UserfieldDTO dto)
        {
            return dto?.DefaultValue == null ? 0 : Convert.ToInt32(dto.DefaultValue, CultureInfo.InvariantCulture);
        }

        public static decimal GetDefaultDecimalValue(this UserfieldDTO dto)
        {
            return dto?.DefaultValue == null ? 0m : Convert.ToDecimal(dto.DefaultValue, CultureInfo.InvariantCulture);
        }
    }
}
