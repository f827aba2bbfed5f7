/*
 * Helpers for user-defined fields. They read a field's blank value as a number, build field
 * values, merge changed values into a store keyed by line and component sequence number, and map
 * field data types to .NET types. UserfieldComparer treats two field definitions as equal when
 * their name and data type match.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class UdfUtils
    {
        public static int GetDefaultIntegerValue(UserfieldDTO udf)
        {
            // A null field, a null blank value and unparsable text all give 0, so 0 cannot be told
            // apart from a missing default. A value that is not an int is parsed from its
            // ToString: "42" or a boxed long 42 give 42, while "4.5" fails integer parsing and
            // gives 0.
            if (udf?.BlankValue == null)
                return 0;

            if (udf.BlankValue is int)
                return (int)udf.BlankValue;

            int val = 0;
            if (Int32.TryParse(udf.BlankValue.ToString(), out val))
                return val;

            return 0;
        }

        public static decimal GetDefaultDecimalValue(UserfieldDTO udf)
        {
            if (udf?.BlankValue == null)
                return 0;

            if (udf.BlankValue is decimal)
                return (decimal)udf.BlankValue;

            decimal val = 0;
            // Parsing uses the current culture, so "1,5" and "1.5" may read differently depending
            // on the device's decimal separator.
            if (Decimal.TryParse(udf.BlankValue.ToString(), out val))
                return val;

            return 0;
        }

        public static UserfieldValueDTO CreateUserfieldValue(string fieldName, UserFieldDataType fieldType, object value)
        {
            return new UserfieldValueDTO
            {
                FieldName = fieldName,
                FieldType = fieldType,
                FieldTypeSpecified = true,
                Value = value
            };
        }

        /// <summary>
        /// Merges by exact, case-sensitive FieldName: a matching value takes the new value and
        /// type, and an unknown name is appended. If the line/component key is missing, the
        /// incoming ChangedUDFs list is stored as the entry. When merging into an existing entry
        /// and ChangedUDFs names a field twice, the later value wins because the first one is found
        /// again.
        /// </summary>
        public static void UpdateSalesLineItemUDFs(DualKeyDictionary<int, int, List<UserfieldValueDTO>> udfs, ItemUDFChangedEventArgs e)
        {
            if (udfs.ContainsKey(e.Line_Num, e.Comp_Seq_Num))
            {
                var lineItemUdfs = udfs[e.Line_Num][e.Comp_Seq_Num];
                foreach (var newVal in e.ChangedUDFs)
                {
                    var existing = lineItemUdfs.FirstOrDefault(uf => uf.FieldName == newVal.FieldName);
                    if (existing == null)
                        udfs[e.Line_Num][e.Comp_Seq_Num].Add(newVal);
                    else
                    {
                        existing.Value = newVal.Value;
                        existing.FieldType = newVal.FieldType;
                    }
                }
            }
            else
                udfs.Add(e.Line_Num, e.Comp_Seq_Num, e.ChangedUDFs);
        }

        public static Type GetUserFieldDotNetType(UserFieldDataType fieldType)
        {
            switch (fieldType)
            {
                case UserFieldDataType.ufBool: return typeof(bool);
                case UserFieldDataType.ufDateTime: return typeof(DateTime);
                case UserFieldDataType.ufInteger: return typeof(int);
                case UserFieldDataType.ufDecimal: return typeof(decimal);
                case UserFieldDataType.ufByteArray: return typeof(byte[]);
                // Any data type not listed above maps to string.
                default: return typeof(string);
            }
        }
    }

    public class UserfieldComparer : EqualityComparer<UserfieldDTO>
    {
        public override bool Equals(UserfieldDTO x, UserfieldDTO y)
        {
            return x.FieldName == y.FieldName && x.FieldType == y.FieldType;
        }

        public override int GetHashCode(UserfieldDTO obj)
        {
            // Equal name and type always give equal hashes, which keeps this consistent with
            // Equals. Items and their FieldName must be non-null.
            return obj.FieldName.GetHashCode() * obj.FieldType.GetHashCode();
        }
    }
}
