/*
 * A boolean search option whose value is loaded from local settings by key, with a fallback
 * default, and written back by SaveSetting.
 */
using MiveNia.Core.Misc;

namespace MiveNia.Data.Ares.Misc
{
    public class SearchOption
    {
        public string Caption;
        public bool CurrentValue;
        /// <summary>
        /// Starts equal to CurrentValue; SaveSetting stores CurrentValue, not this.
        /// </summary>
        public bool EditValue;
        private string _localSettingKey;

        public SearchOption(string caption, string localSettingKey, bool defaultValue)
        {
            var currentValue = LocalSettingsController.GetBool(localSettingKey, defaultValue);

            this.Caption = caption;
            this.CurrentValue = currentValue;
            this.EditValue = currentValue;
            this._localSettingKey = localSettingKey;
        }

        public void SaveSetting()
        {
            LocalSettingsController.PutBool(_localSettingKey, this.CurrentValue);
        }
    }
}
