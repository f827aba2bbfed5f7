/*
 * Lets the user choose a graph's date range, grouping interval, plotted value and three label
 * options, and stores them in LocalSettingsController under the public keys below. OnCreate reads
 * each stored value or its default, fills the views and wires the handlers. Date fields open
 * managed DatePickerDialogs through ShowDialog and OnCreateDialog, and the two list pickers open
 * AlertDialogs whose choice is written into a TextView. Nothing is saved until FinishActivity
 * runs, from the action bar Save item or from the Yes answer to the prompt shown on Back.
 * FinishActivity reads the two DateTime fields, the two choice TextViews and the check boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;

using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.Customers
{
	[Activity(Label = "Graph Settings", Theme = "@android:style/Theme.Black.NoTitleBar")]
	public class GraphSettingsActivity : SPFragmentActivity, IMenuable
	{
		#region Private Members

		private EditText _beginDateEditText;
		/// <summary>
		/// Holds the chosen start date. The EditText only displays it, and FinishActivity saves
		/// this field rather than the text.
		/// </summary>
		private DateTime _beginDate;
		private EditText _endDateEditText;
		private DateTime _endDate;
		private TextView _breakByText;
		private TextView _graphPlotText;
		private Button _breakByButton;
		private Button _graphPlotButton;

		private CheckBox _valueLabelsSwitch;
		private CheckBox _staggerAxisSwitch;
		private CheckBox _rotateAxisSwitch;

		/// <summary>
		/// Plot choices. The saved setting is a position in this list, so reordering it changes
		/// what already saved indices mean.
		/// </summary>
		private readonly List<string> PLOT_STRINGS = new List<string>
		{
			ResourceControls.Price,
			ResourceControls.Freight,
			ResourceControls.Cost
		};

		/// <summary>
		/// Grouping choices, saved by position like PLOT_STRINGS. Index 2, Month, is shown when
		/// nothing is stored.
		/// </summary>
		private readonly List<string> BREAK_BY_STRINGS = new List<string>
		{
			ResourceControls.Day,
			ResourceControls.Week,
			ResourceControls.Month,
			ResourceControls.Quarter,
			ResourceControls.Year
		};

		private readonly Color ORANGE = Color.Rgb(238, 127, 30);
		private readonly Color LIGHT_SALMON = Color.Rgb(255, 160, 122);
		private readonly Color GREY = Color.Rgb(144, 144, 144);
		private readonly Color LIGHT_GREY = Color.Rgb(211, 211, 211);

		#endregion

		#region Constants

		/// <summary>
		/// Setting keys. Each date is stored as separate day, month and year ints, so each part is
		/// read back with its own default.
		/// </summary>
		public const string BEGIN_DATE_DAY = "Graph_BeginDate_Day";
		public const string BEGIN_DATE_MONTH = "Graph_BeginDate_Month";
		public const string BEGIN_DATE_YEAR = "Graph_BeginDate_Year";
		public const string END_DATE_DAY = "Graph_EndDate_Day";
		public const string END_DATE_MONTH = "Graph_EndDate_Month";
		public const string END_DATE_YEAR = "Graph_EndDate_Year";

		/// <summary>
		/// BREAK_BY_TAG and PLOT_TAG hold list indices, and the other three hold bools.
		/// </summary>
		public const string BREAK_BY_TAG = "Graph_BreakBy";
		public const string PLOT_TAG = "Graph_Plot";
		public const string ROTATE_TAG = "Graph_Rotate";
		public const string STAGGER_TAG = "Graph_Stagger";
		public const string VALUE_VISIBLE_TAG = "Graph_ValueVisible";

		#endregion

		#region Date Dialogs

		/// <summary>
		/// Ids passed to ShowDialog and matched in OnCreateDialog.
		/// </summary>
		private const int BEGIN_DATE_DIALOG_ID = 0;
		private const int END_DATE_DIALOG_ID = 1;

		/// <summary>
		/// Android's managed dialogs call this once per id and reuse that dialog on later
		/// ShowDialog calls, so a picker starts on the date held when it was first shown.
		/// </summary>
		protected override Dialog OnCreateDialog(int id)
		{
			var calendar = Java.Util.Calendar.Instance;
			switch (id)
			{
				case BEGIN_DATE_DIALOG_ID: 
					// DatePickerDialog takes a zero-based month, so March (Month 3) is passed as
					// 2.
					return new DatePickerDialog(this, OnBeginDateSet, _beginDate.Year, _beginDate.Month - 1 , _beginDate.Day);

				case END_DATE_DIALOG_ID:
					return new DatePickerDialog(this, OnEndDateSet, _endDate.Year, _endDate.Month - 1 , _endDate.Day);
			}
			return base.OnCreateDialog(id);
		}

		/// <summary>
		/// Updates the field and its displayed text together. OnEndDateSet does the same for the
		/// end date.
		/// </summary>
		void OnBeginDateSet (object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_beginDate = e.Date;
			_beginDateEditText.Text = _beginDate.ToShortDateString ();
		}

		void OnEndDateSet (object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_endDate = e.Date;
			_endDateEditText.Text = _endDate.ToShortDateString ();
		}

		#endregion

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// The settings layout goes inside the base activity's _mainContents, so it must be
			// inflated before any FindViewById below can find its views.
			_mainContents.AddView(LayoutInflater.Inflate(Resource.Layout.FragGraphSettings, null));

			Title = ResourceStrings.GraphSettings;

			_beginDateEditText = FindViewById<EditText>(Resource.Id.GraphSettings_beginDateEditText);
            
			_beginDateEditText.Touch += OnBeginDateTouch;

			_endDateEditText = FindViewById<EditText>(Resource.Id.GraphSettings_endDateEditText);
			_endDateEditText.Touch += OnEndDateTouch;

			_valueLabelsSwitch = FindViewById<CheckBox>(Resource.Id.GraphSettings_valueLabelsSwitch);
			_staggerAxisSwitch = FindViewById<CheckBox>(Resource.Id.GraphSettings_staggerAxisLabelsSwitch);
			_rotateAxisSwitch = FindViewById<CheckBox>(Resource.Id.GraphSettings_rotateAxisLabelsSwitch);

			// Each label is the localized text with a colon appended, so a text "X" shows as "X:".
			FindViewById<TextView>(Resource.Id.GraphSettings_beginDateTextView).Text = string.Format("{0}:", ResourceControls.StartGraph);
			FindViewById<TextView>(Resource.Id.GraphSettings_endDateTextView).Text = string.Format("{0}:", ResourceControls.EndGraph);
			FindViewById<TextView>(Resource.Id.GraphSettings_breakByTextView).Text = string.Format("{0}:", ResourceControls.BreakBy);
			FindViewById<TextView>(Resource.Id.GraphSettings_graphPlotTextView).Text = string.Format("{0}:", ResourceControls.Plot);
			FindViewById<TextView>(Resource.Id.GraphSettings_valueLabelsTextView).Text = string.Format("{0}:", ResourceControls.ValueLabels);
			FindViewById<TextView>(Resource.Id.GraphSettings_staggerAxisLabelsTextView).Text = string.Format("{0}:", ResourceControls.StaggerAxisLabels);
			FindViewById<TextView>(Resource.Id.GraphSettings_rotateAxisLabelsTextView).Text = string.Format("{0}:", ResourceControls.RotateAxisLabels); 

            GraphSettingsActivity graphSettingsActivity = this;
            // Every part defaults to the matching part of the day 180 days before now. With
            // nothing stored, the range covers about the last six months up to today.
            graphSettingsActivity._beginDate = new DateTime(
			LocalSettingsController.GetInt(BEGIN_DATE_YEAR, DateTime.Now.Subtract(TimeSpan.FromDays(180)).Year), 
			LocalSettingsController.GetInt(BEGIN_DATE_MONTH, DateTime.Now.Subtract(TimeSpan.FromDays(180)).Month), 
			LocalSettingsController.GetInt(BEGIN_DATE_DAY, DateTime.Now.Subtract(TimeSpan.FromDays(180)).Day));

			GraphSettingsActivity timeGraphSettingsActivity = this;
			// End date parts default to today's parts.
			timeGraphSettingsActivity._endDate = new DateTime(LocalSettingsController.GetInt(END_DATE_YEAR, DateTime.Now.Year), 
				LocalSettingsController.GetInt(END_DATE_MONTH, DateTime.Now.Month), 
				LocalSettingsController.GetInt(END_DATE_DAY, DateTime.Now.Day));
                    
            

			// Must run after inflation. It also sets the two choice TextViews from their stored
			// indices.
			SetupAlertDialogs();


			// GetBool is called with no default, so a missing key gives whatever
			// LocalSettingsController returns for one.
			_valueLabelsSwitch.Checked = LocalSettingsController.GetBool(VALUE_VISIBLE_TAG);
			_staggerAxisSwitch.Checked = LocalSettingsController.GetBool(STAGGER_TAG);
			_rotateAxisSwitch.Checked = LocalSettingsController.GetBool(ROTATE_TAG);


			// Shows the dates in the device's short date format. The text is for display only.
			_beginDateEditText.Text = _beginDate.ToShortDateString ();
			_endDateEditText.Text = _endDate.ToShortDateString ();

			FindViewById<TextView>(Resource.Id.GraphSettings_beginDateTextView).Text = string.Format("{0}:", ResourceControls.StartGraph);
			FindViewById<TextView>(Resource.Id.GraphSettings_endDateTextView).Text = string.Format("{0}:", ResourceControls.EndGraph);
			FindViewById<TextView>(Resource.Id.GraphSettings_breakByTextView).Text = string.Format("{0}:", ResourceControls.BreakBy);
			FindViewById<TextView>(Resource.Id.GraphSettings_graphPlotTextView).Text = string.Format("{0}:", ResourceControls.Plot);
			FindViewById<TextView>(Resource.Id.GraphSettings_valueLabelsTextView).Text = string.Format("{0}:", ResourceControls.ValueLabels);
			FindViewById<TextView>(Resource.Id.GraphSettings_staggerAxisLabelsTextView).Text = string.Format("{0}:", ResourceControls.StaggerAxisLabels);
			FindViewById<TextView>(Resource.Id.GraphSettings_rotateAxisLabelsTextView).Text = string.Format("{0}:", ResourceControls.RotateAxisLabels); 
		}

		/// <summary>
		/// Back asks whether to save. Yes runs FinishActivity, No runs the normal Back handling and
		/// leaves without saving, and Cancel is passed with no action.
		/// </summary>
		public override void OnBackPressed()
		{
			MessageBuilder.ShowMessage(this, ResourceMessages.BackPressed, ResourceMessages.SaveChanges, MessageBuilder.MessageType.Question, ResourceControls.Yes, FinishActivity, ResourceControls.No, base.OnBackPressed, ResourceControls.Cancel);
		}

		/// <summary>
		/// Writes every setting, then closes with Result.Ok for the calling activity to receive.
		/// </summary>
		void FinishActivity()
		{
			LocalSettingsController.PutInt(BEGIN_DATE_DAY, _beginDate.Day);
			LocalSettingsController.PutInt(BEGIN_DATE_MONTH, _beginDate.Month);
			LocalSettingsController.PutInt(BEGIN_DATE_YEAR, _beginDate.Year);
			LocalSettingsController.PutInt(END_DATE_DAY, _endDate.Day);
			LocalSettingsController.PutInt(END_DATE_MONTH, _endDate.Month);
			LocalSettingsController.PutInt(END_DATE_YEAR, _endDate.Year);

			// IndexOf maps the shown text back to its position. The text is only ever set from
			// these lists, so the stored index is the one SetupAlertDialogs reads back.
			LocalSettingsController.PutInt(BREAK_BY_TAG, BREAK_BY_STRINGS.IndexOf (_breakByText.Text));
			LocalSettingsController.PutInt(PLOT_TAG, PLOT_STRINGS.IndexOf (_graphPlotText.Text));

			LocalSettingsController.PutBool(VALUE_VISIBLE_TAG, _valueLabelsSwitch.Checked);
			LocalSettingsController.PutBool(ROTATE_TAG, _rotateAxisSwitch.Checked);
			LocalSettingsController.PutBool(STAGGER_TAG, _staggerAxisSwitch.Checked);

			SetResult (Result.Ok);
			Finish ();
		}


		#region Alert Dialog Setup

		void SetupAlertDialogs()
		{
			_breakByText = FindViewById<TextView> (Resource.Id.GraphSettings_breakByText);
			// The stored index is used directly as a list position, so it must lie between 0 and
			// 4. The default of 2 shows Month.
			_breakByText.Text = BREAK_BY_STRINGS [LocalSettingsController.GetInt (BREAK_BY_TAG, 2)];
			// The text and its button open the same picker.
			_breakByText.Click += ShowBreakByAlertDialog;

			_breakByButton = FindViewById<Button> (Resource.Id.GraphSettings_breakByButton);
			_breakByButton.Click += ShowBreakByAlertDialog;

			_graphPlotText = FindViewById<TextView> (Resource.Id.GraphSettings_graphPlotText);
			// The default of 0 shows Price.
			_graphPlotText.Text = PLOT_STRINGS [LocalSettingsController.GetInt (PLOT_TAG, 0)];
			_graphPlotText.Click += ShowPlotAlertDialog;

			_graphPlotButton = FindViewById<Button> (Resource.Id.GraphSettings_graphPlotButton);
			_graphPlotButton.Click += ShowPlotAlertDialog;
		}

		void ShowBreakByAlertDialog(object sender, EventArgs e)
		{
			var dialog = new AlertDialog.Builder (this);
			dialog.SetTitle (ResourceStrings.BreakBy);
			// SetItems lists the strings in list order, so args.Which in ClickedBreakByItem
			// indexes the same list.
			dialog.SetItems (BREAK_BY_STRINGS.ToArray (), ClickedBreakByItem);
			dialog.Show ();
		}
					
		void ClickedBreakByItem (object sender, DialogClickEventArgs args)
		{
			// Only the text changes here. FinishActivity saves the setting later.
			_breakByText.Text = BREAK_BY_STRINGS [args.Which];
		}

		void ShowPlotAlertDialog(object sender, EventArgs e)
		{
			var dialog = new AlertDialog.Builder (this);
			dialog.SetTitle (ResourceStrings.Plot);
			dialog.SetItems (PLOT_STRINGS.ToArray (), ClickedPlotItem);
			dialog.Show ();
		}

		void ClickedPlotItem (object sender, DialogClickEventArgs args)
		{
			_graphPlotText.Text = PLOT_STRINGS [args.Which];
		}

		#endregion

		#region Date Touch Events

		void OnBeginDateTouch(object sender, View.TouchEventArgs e)
		{
			// ShowDialog reaches OnCreateDialog with this id.
			ShowDialog(BEGIN_DATE_DIALOG_ID);	
		}

		void OnEndDateTouch(object sender, View.TouchEventArgs e)
		{
			ShowDialog(END_DATE_DIALOG_ID);	
		}

		#endregion

		#region IMenuable implementation

		/// <summary>
		/// Offers no menu categories for this screen.
		/// </summary>
		public List<MenuItemGroup> GetMenuCategories()
		{
			return new List<MenuItemGroup>();
		}

		#endregion

		#region Action bar Menu

		protected override void ConfigureActionBarItems(IMenu menu)
		{
			// Registering the Save callback lets OnOptionsItemSelected match the button added
			// next.
			RegisterActionBarItems (ActionBarCallbacks.Save);

			AddMenuButton (menu, ActionBarCallbacks.Save, ResourceControls.Save, MiveNia.Mobile.UI.And.Resource.Drawable.save_updated, true);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			// Save stores the settings without the prompt that Back shows.
			if (IsRegisteredCallback (item, ActionBarCallbacks.Save)) {
				FinishActivity ();
				return true;
			}

			return base.OnOptionsItemSelected (item);
		}

		#endregion
	}
}
