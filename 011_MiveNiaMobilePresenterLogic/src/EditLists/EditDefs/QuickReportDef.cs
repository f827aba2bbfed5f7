using System;
using MiveNia.Core.EditLists;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public class QuickReportDef : EditDef<string>
    {
        /// <summary>
        /// Optional Table Name for a UDF Report Type
        /// </summary>
        public string UserFieldTableName { get; private set; }

        /// <summary>
        /// udfTableName is stored as given and may be null when the report is not a UDF report.
        /// </summary>
        public QuickReportDef(IEditListHelper helper, string idValue, string caption, string udfTableName)
            : base(helper, idValue, caption)
        {
            UserFieldTableName = udfTableName;
        }
    }
}
