/*
 * A string edit field carrying a keyboard type, a memo flag and a length limit; zero or less means
 * no limit. Any text, including null, is accepted as a value.
 */
namespace MiveNia.Core.EditLists.EditDefs
{
    public enum TextKeyboardType
    {
        Alpha,
        Numeric,
        Email,
        Phone,
        Name,
        Caps,
        Address
    }

    public class TextEditDef : EditDef<string>
    {
        public TextKeyboardType KeyboardType;
        public bool IsMemo { get; set; }
        public int Length { get; private set; }

        public TextEditDef(IEditListHelper helper, string idValue, string caption = null, int length = 0, TextKeyboardType keyboardType = TextKeyboardType.Alpha, bool isMemo = false) : base(helper, idValue, caption)
        {
            KeyboardType = keyboardType;
            IsMemo = isMemo;
            Length = length > 0 ? length : int.MaxValue;
        }

        /// <summary>
        /// Passes null display text, so the update events fall back to the value's own string.
        /// </summary>
        public override void ModifyValue(string newStringValue)
        {
            ModifyValue(newStringValue, null);
        }

        public override bool TryParse(string value, out string castedValue)
        {
            castedValue = value;
            return true;
        }
    }
}
