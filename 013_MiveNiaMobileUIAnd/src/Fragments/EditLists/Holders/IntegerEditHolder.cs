/*
 * Steps an integer value up or down by one in the shared number row.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class IntegerEditHolder : NumberEditHolder<IntegerEditDef>
    {
        protected override void BtnIncClick(object sender, EventArgs e)
        {
            int x;
            // When the text parses, for example "7", the definition receives 8. When it doesn't,
            // the raw text is stored first, and the definition's Increment handles the step.
            if (Int32.TryParse(TextValue.Text, out x))
            {
                _def.ModifyValue(x + 1);
            }
            else
            {
                _def.ModifyValue(TextValue.Text);
                _def.Increment(1);
            }
        }

        protected override void BtnDecClick(object sender, EventArgs e)
        {
            int x;
            // Mirrors the increment: a parsed 7 becomes 6; otherwise the definition stores the
            // text and then decrements it.
            if (Int32.TryParse(TextValue.Text, out x))
            {
                _def.ModifyValue(x - 1);
            }
            else
            {
                _def.ModifyValue(TextValue.Text);
                _def.Decrement(1);
            }
        }
    }
}
