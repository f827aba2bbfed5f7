/*
 * Gathers SQL comparison and logical operator strings as constants for building query text.
 */
namespace MiveNia.Data.Ares.Data
{
    public class op
    {
        public const string Like = "LIKE";
        public const string NotLike = "NOT LIKE";
        public const string Equals = "=";
        public const string And = "AND";
        public const string Or = "OR";
        public const string EqualsOrGreater = ">=";
        public const string EqualsOrLess = "<=";
        public const string Greater = ">";
        public const string Less = "<";
        public const string NotEqual = "<>";
        /// <summary>
        /// If passed through String.Format, the doubled braces print as single ones, so in {{0}}
        /// becomes in {0}.
        /// </summary>
        public const string In = "in {{0}}";
    }
}
