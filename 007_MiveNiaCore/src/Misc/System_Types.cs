/*
 * Column data kinds: text, date-time, decimal, integer, memo, byte array.
 */
using System;

namespace MiveNia.Core.Misc
{
    public enum System_Types
    {
        Text,
        DateTime,
        Decimal,
        Integer,
        Memo,
        Byte_Array
    }
}
