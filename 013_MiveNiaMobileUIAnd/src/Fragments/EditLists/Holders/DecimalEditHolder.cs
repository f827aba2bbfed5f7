/*
 * Edits a decimal value in the shared number row, limits the typed text to the definition's
 * length, and steps the value up or down by one.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Text;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class DecimalEditHolder : NumberEditHolder<DecimalEditDef>
    {
        protected override void SetInputFilters()
        {
            TextValue.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(_def.Length) });
        }


        protected override void BtnIncClick(object sender, EventArgs e)
        {
            // Moves focus to the row's root view before the value changes.
            _view.RequestFocus();

            decimal num;
            // When the text parses, for example "2.5", the definition gets 3.5. When it doesn't,
            // the raw text is handed to the definition first, and the definition's own Increment
            // does the step.
            if (decimal.TryParse(TextValue.Text, out num))
            {
                _def.ModifyValue(num + 1.0m);
            }
            else
            {
                _def.ModifyValue(TextValue.Text);
                _def.Increment(1.0m);
            }
        }

        protected override void BtnDecClick(object sender, EventArgs e)
        {
            _view.RequestFocus();

            decimal num;
            if (decimal.TryParse(TextValue.Text, out num))
            {
                _def.ModifyValue(num - 1.0m);
            }
            else
            {
                // Same order as the increment: the unparsed text is stored first, then the
                // definition steps down by one.
                _def.ModifyValue(TextValue.Text);
                _def.Decrement(1.0m);
            }
        }
    }
}
