/*
 * Lets the wizard's string selection page offer the values of an enum and report the chosen value
 * itself. SetInfo fills two parallel arrays, holding each value's name and its GetStringValue
 * text. A click maps back to the enum value at the same position. The last three classes fix the
 * enum type for payment methods, payment types and transaction types.
 */
using System;
using System.Collections.Generic;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages {
    public class WizardEnumSelectPage<TEnum> : WizardStringSelectPage where TEnum : struct, IConvertible {
        private List<TEnum> _values;
        private Action<TEnum> _enumCallback;
        
        public void SetInfo(List<TEnum> values, Action<TEnum> enumCallback, string header = "") {
            _values = values;
            _enumCallback = enumCallback;
            
            var vals = new string[values.Count];
            var descs = new string[values.Count];
            for (var i = 0; i < values.Count; i++) {
                vals[i] = values[i].ToString();
                descs[i] = values[i].GetStringValue();
            }
            // The base callback is null because clicks are handled by the override below while
            // _enumCallback is set.
            SetInfo(vals, descs, null, header);
        }
        
        public override void OnListItemClick(Android.Widget.ListView l, Android.Views.View v, int position, long id) {
            if (_enumCallback != null) {
                // With one header view, position 0 gives -1 and is ignored, and position 1 gives
                // _values[0].
                var index = position - l.HeaderViewsCount;
                if (index >= 0) {
                    _enumCallback(_values[index]);
                }
                // Returns even for a header click, so the base handler never runs when an enum
                // callback exists.
                return;
            }
            
            base.OnListItemClick(l, v, position, id);
        }
    }
    
    public class PaymentMethodsSelectPage : WizardEnumSelectPage<Payment_Methods> { }
    public class PaymentTypesSelectPage : WizardEnumSelectPage<Payment_Types> { }
    public class TransactionTypesSelectPage : WizardEnumSelectPage<Transaction_Types> { }
}
