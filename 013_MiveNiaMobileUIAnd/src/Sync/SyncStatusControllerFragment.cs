/*
 * Builds a sync status screen: a white scrolling list that joins two sections, one with the last
 * successful and last attempted sync times and one with four categories of unsynchronized data.
 * Both adapters inflate the same row layout, which holds a label and a status text. Tapping a
 * category row opens the matching list activity with a slide-in transition, and three of these are
 * flagged to show unsynced records.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.Fragment.App;

using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Sync
{
	/// <summary>
	/// Always reports exactly two rows. GetItem and GetItemId return placeholders, so row content
	/// comes only from GetView.
	/// </summary>
	class SyncStatusAdapter : BaseAdapter
	{
		private readonly LayoutInflater _inflater;

		public SyncStatusAdapter(Context context)
		{
            _inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
		}

		public override int Count
		{
			get { return 2; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return 0;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// Recycled row views are reused, and their texts and colors are reset on every call so
			// no stale values remain.
			var view = convertView ?? _inflater.Inflate(Resource.Layout.sync_status_item, parent, false);
			var label = (TextView)view.FindViewById(Resource.Id.item_label);
			var status = (TextView)view.FindViewById(Resource.Id.item_status);

			// Android takes the first state set that matches, so pressed rows get white text and
			// other enabled rows get dark gray. If the order were swapped, a pressed row that is
			// also enabled would match the enabled entry first.
			var statesList = new ColorStateList(new[] { new[] { Android.Resource.Attribute.StatePressed }, new[] { Android.Resource.Attribute.StateEnabled } }, new[] { (int)Color.White, (int)Color.DarkGray });

			label.SetTextColor(statesList);
			status.SetTextColor(statesList);

			// Row 0 shows the last successful sync time of the current database, and any other
			// position shows the last attempt time. Each time is formatted with its default
			// ToString.
			if (position == 0)
			{
				label.Text = ResourceStrings.LastSuccessfulSync;
				status.Text = PresenterLogic.Sync.Synchronization.GetLastSuccessfulSyncTime(PresenterLogic.Sync.Synchronization.CurrentDataBaseName).ToString();
			}
			else
			{
				label.Text = ResourceStrings.LastAttemptedSync;
				status.Text = PresenterLogic.Sync.Synchronization.LastSyncAttemptTime.ToString();
			}
			return view;
		}
	}

	/// <summary>
	/// Shows one row per label, and the given list is kept by reference rather than copied.
	/// </summary>
	public class UnsyncedItemsAdapter : BaseAdapter
	{
		private List<string> _labels;
		private LayoutInflater _inflater;

		public UnsyncedItemsAdapter(Context context, List<string> items)
		{
			_labels = items;
            _inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
		}

		public override int Count
		{
			get { return _labels.Count; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return 0;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? _inflater.Inflate(Resource.Layout.sync_status_item, parent, false);
			var label = (TextView)view.FindViewById(Resource.Id.item_label);
			var status = (TextView)view.FindViewById(Resource.Id.item_status);

			var statesList = new ColorStateList(new[] { new[] { Android.Resource.Attribute.StatePressed }, new[] { Android.Resource.Attribute.StateEnabled } },
				new[] { (int)Color.White, (int)Color.DarkGray });
			
			label.SetTextColor(statesList);
			status.SetTextColor(statesList);

			label.Text = _labels[position];
			// The status column holds a fixed chevron on every row.
			status.Text = "›";
			return view;
		}
	}

    public class StatusControllerFragment : Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var scrollView = new ScrollView(Activity)
            {
                LayoutParameters = LayoutParamsFactory.New(true, true, -1),
				FillViewport = true
            };

            scrollView.SetBackgroundColor(Color.White);

            var layout = new ListView(Activity)
            {
                LayoutParameters = LayoutParamsFactory.New(true, true, -1),
                Divider = new ColorDrawable(Color.DarkGray),
                DividerHeight = 1
            };

            // Sections are added in display order, and the click handler's positions depend on
            // this order and on the four category labels below.
            var adapter = new SectionListAdapter(Activity);
            adapter.AddSection("Sync Status", new SyncStatusAdapter(Activity));
            adapter.AddSection("Unsynchronized Documents", new UnsyncedItemsAdapter(Activity, new List<string>()
            {
                ResourceStrings.SalesDocuments, 
                ResourceStrings.Customers, 
                ResourceStrings.Contacts,
				ResourceStrings.QueuedForwards 
            }));

            layout.Adapter = adapter;
            scrollView.AddView(layout);

            layout.ItemClick += (sender, args) =>
            {
                // Positions 4 to 7 are taken as the four category rows in list order: sales
                // documents, customers, contacts and queued forwards. Every other position does
                // nothing. Adding or reordering rows above these requires renumbering the cases.
                switch (args.Position)
                {
                    case 4:
                        LaunchUnsyncedDocs();
                        break;
                    case 5:
                        LaunchUnsyncedCustomers();
                        break;
                    case 6:
                        LaunchUnsyncedContacts();
                        break;
					case 7:
						LaunchQueuedForwards();
						break;
                }
            };

            return scrollView;
        }

        /// <summary>
        /// Opens the sales document list with an "unsynced" extra set to true, then slides the new
        /// screen in from the right while holding the current one.
        /// </summary>
        private void LaunchUnsyncedDocs()
        {
            var bundle = new Intent(Activity, typeof(SalesDocumentListActivity));
            bundle.PutExtra("unsynced", true);
            StartActivity(bundle);
            Activity.OverridePendingTransition(Resource.Animation.slide_from_right, Resource.Animation.hold_screen);
        }

        private void LaunchUnsyncedCustomers()
        {
            var bundle = new Intent(Activity, typeof(CustomerListActivity));
            bundle.PutExtra("unsynced", true);
            StartActivity(bundle);
            Activity.OverridePendingTransition(Resource.Animation.slide_from_right, Resource.Animation.hold_screen);
        }

        private void LaunchUnsyncedContacts()
        {
            var bundle = new Intent(Activity, typeof(ContactListActivity));
            bundle.PutExtra("unsynced", true);
            StartActivity(bundle);
            Activity.OverridePendingTransition(Resource.Animation.slide_from_right, Resource.Animation.hold_screen);
        }

		/// <summary>
		/// Unlike the other three launchers, this one passes no "unsynced" extra.
		/// </summary>
		private void LaunchQueuedForwards()
		{
			Intent bundle = new Intent(Activity, typeof(QueuedForwardActivity));
			StartActivity(bundle);
			Activity.OverridePendingTransition(Resource.Animation.slide_from_right, Resource.Animation.hold_screen);
		}
	}
}
