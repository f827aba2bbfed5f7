/*
 * A DateTime edit field relying entirely on base reading, parsing and the 1900 default.
 */
using System;

namespace MiveNia.Core.EditLists.EditDefs
{
    public class DateAndTimeEditDef : EditDef<DateTime>
    {
        public DateAndTimeEditDef(IEditListHelper helper, string idValue, string caption) : base(helper, idValue, caption) { }
    }
}
