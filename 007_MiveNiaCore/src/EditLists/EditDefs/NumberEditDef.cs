/*
 * Shared base for numeric edit fields, adding a permission for negative values and a decimals
 * count. The stored value counts as a hint only while ShouldShowInitialValueAsHint is set and the
 * field has not yet been changed.
 */
namespace MiveNia.Core.EditLists.EditDefs
{
    public interface INumberDef : IEditDef
    {
        int Decimals { get; set; }
        bool ShouldShowValueAsHint { get; }
    }

    public abstract class NumberEditDef<TValueType> : EditDef<TValueType>, INumberDef
        where TValueType : struct
    {
        public bool ValDidUpdate { get; set; }
        public bool AllowsNegatives { get; set; }
        public virtual int Decimals { get; set; }
        public bool ShouldShowInitialValueAsHint { get; set; }
        public bool ShouldShowValueAsHint
        {
            get
            {
                return ShouldShowInitialValueAsHint && !HasChanged;
            }
        }

        protected NumberEditDef(IEditListHelper helper, string idValue, string caption, bool allowsNegatives)
            : base(helper, idValue, caption)
        {
            AllowsNegatives = allowsNegatives;
            ValDidUpdate = false;
        }

        public abstract void Increment(TValueType magnitude);
        public abstract void Decrement(TValueType magnitude);
    }
}
