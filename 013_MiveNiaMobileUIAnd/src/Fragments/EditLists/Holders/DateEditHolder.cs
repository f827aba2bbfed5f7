/*
 * Edits a date field through a tappable text label and button, both of which open the platform
 * date picker. The date 1900-01-01 stands for "no date": the picker then opens on today, and the
 * label is left blank. A picked date is written back to the edit definition, whose refresh event
 * then updates the label.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using Android.App;
using MiveNia.Mobile.PresenterLogic.Misc;
using Android.Graphics;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    public class DateEditHolder : EditHolder<EditDef<DateTime>>, DatePickerDialog.IOnDateSetListener
    {
        private TextView _txtDate;
        private Button _btn;
        private Context _context;

        public DateEditHolder() : base()
        {
        }

        public DateEditHolder(EditDef<DateTime> def) : base(def)
        {
        }

        /// <summary>
        /// Inflates and wires the row only on the first call and returns the same view after that.
        /// It also keeps the context the picker needs.
        /// </summary>
        public override View GetView(Context context, ViewGroup parent)
        {
            if (_view == null)
            {
                _context = context;
                var inflater = LayoutInflater.From(context);
                _view = inflater.Inflate(Resource.Layout.HolderDate, parent, false);
                _lblCaption = _view.FindViewById<TextView>(Resource.Id.lblEditCaption);
                _txtDate = _view.FindViewById<TextView>(Resource.Id.txtDate);

                _txtDate.Clickable = true;
                _txtDate.Click += OnBtnClick;

                _btn = _view.FindViewById<Button>(Resource.Id.btnDate);
                _btn.Click += OnBtnClick;
                _btn.Background = parent.Background;
            }

            return _view;
        }

        /// <summary>
        /// Both controls stop accepting clicks until the dialog is dismissed, so a second tap
        /// cannot open another picker. Android's picker counts months from 0, which is why one is
        /// subtracted here; for example, a stored date of 5 March opens with month 2.
        /// </summary>
        private void OnBtnClick(object sender, EventArgs e)
        {
            _txtDate.Clickable = false;
            _btn.Clickable = false;

            DatePickerDialog dialog;
            if (_def.Value.Year != 1900 || _def.Value.Month != 1 || _def.Value.Day != 1)
            {
                dialog = new DatePickerDialog(_context, this, _def.Value.Year,
                    _def.Value.Month - 1, _def.Value.Day);
            }
            else
            {
                dialog = new DatePickerDialog(_context, this, DateTime.Now.Year,
                    DateTime.Now.Month - 1, DateTime.Now.Day);
            }

            // Dismissal runs whether a date is set or the dialog is cancelled, so the controls are
            // always re-enabled.
            dialog.DismissEvent += (dialogSender, dialogEvent) =>
            {
                _txtDate.Clickable = true;
                _btn.Clickable = true;
            };

            dialog.Show();
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Turns the picker's zero-based month back into DateTime's 1-based month; for example,
            // 11 becomes December.
            _def.ModifyValue(new DateTime(year, monthOfYear + 1, dayOfMonth));
        }

        protected override void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            base.DefOnRefreshUI(sender, editDefUpdateEventargs);
            if (_txtDate != null)
            {
                // The unset date shows blank.
                _txtDate.Text = _def.Value.Year != 1900 || _def.Value.Month != 1 || _def.Value.Day != 1
                    ? _def.Value.ToShortDateString() : string.Empty;
            }
        }
    }
}
