using System;
using System.Collections.Generic;
using MiveNia.Core.Misc;

namespace MiveNia.Core.EditLists
{
    public interface IEditListHelper
    {
        Dictionary<string, IEditDef> GetDefs();
        void UpdateUI();

        event EventHandler<PromptEventArgs> Prompt;
        event EventHandler<ErrorPromptEventArgs> ErrorPrompt;
        event EventHandler<ToastEventArgs> Toast;
        event EventHandler<bool> SetBusy;
        event EventHandler<RunOnMainThreadEventArgs> RunOnMainThread;

        /// <summary>
        /// Fields read and write their values only through these, keyed by column name. colType
        /// tells the helper which type the field expects.
        /// </summary>
        void SetValue(string colName, object value);
        object GetValue(string colName, Type colType = null);

        /// <summary>
        /// If this helper wishes to load before defs are generated
        /// </summary>
        bool ShouldLoadWithoutDefs { get; }
        bool HasExtraCells { get; }

        /// <summary>
        /// The title that will be displayed on the navigation bar.
        /// </summary>
        string PreferredTitle { get; }

        bool ReadOnly { get; set; }
    }
}
