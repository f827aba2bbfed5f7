/*
 * Lists the queued document forwards held by DocumentForwardingController and lets the user remove
 * one after confirming, and also hosts the sync status screen. QueuedForwardsAdapter keeps no copy
 * of the queue: Count, GetItem and GetView all read DocumentForwardingController.QueuedForwards
 * when Android asks, so the list shows whatever the collection holds at that moment. After a
 * removal, the activity calls NotifyDataSetChanged so the ListView asks again.
 * StatusControllerActivity places a StatusControllerFragment into the _mainContents container it
 * inherits from SPFragmentActivity.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using Android.OS;
using MiveNia.Mobile.PresenterLogic.Misc;
using System.Collections.Generic;
using MiveNia.Mobile.Bus;
using AndroidX.AppCompat.App;
using Android.Widget;
using Android.Views;
using MiveNia.Mobile.UI.And.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Content;
using Android.Content.Res;
using MiveNia.Core.Misc;


namespace MiveNia.Mobile.UI.And.Sync
{
	[Activity(Label = "Status Controller", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	class QueuedForwardActivity : AppCompatActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The theme is set and overlaid before base.OnCreate, so the window and action bar are
			// built with these styles.
			SetTheme(Resource.Style.Theme_AppCompat_NoActionBar);
			Theme.ApplyStyle(Resource.Style.Theme_Tiff_NoTitleBarShadow, true);
			base.OnCreate(savedInstanceState);

			// The up arrow this shows is handled by the Android.Resource.Id.Home branch of
			// OnOptionsItemSelected.
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			var rootLayout = new ScrollView(this)
			{
				LayoutParameters = LayoutParamsFactory.New(true, true, -1),
				FillViewport = true
			};
			rootLayout.SetBackgroundColor(Color.White);

			var adapter = new QueuedForwardsAdapter(this);

			var forwardList = new ListView(this)
			{
				LayoutParameters = LayoutParamsFactory.New(true, true, -1),
				Divider = new ColorDrawable(Color.DarkGray),
				DividerHeight = 1,
				Adapter = adapter
			};
			rootLayout.AddView(forwardList);

			SetContentView(rootLayout);

			// A tap only asks for confirmation. The forward is removed only when Remove is chosen,
			// and Cancel passes no callback. args.Position indexes the queue directly, so it
			// matches the row only while the list reflects the queue's current order.
			forwardList.ItemClick += (sender, args) =>
			{
				MessageBuilder.ShowMessage(this, ResourceStrings.QueuedForwards, ResourceMessages.RemoveQueuedForward,
					MessageBuilder.MessageType.Question, ResourceControls.Remove, () =>
					{
						DocumentForwardingController.RemoveQueuedForward(adapter.ForwardForIndex(args.Position));
						adapter.NotifyDataSetChanged();
					},
					ResourceControls.Cancel, null);
			};
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home)
			{
				Finish();
				// Called right after Finish, so the closing transition uses these animations
				// instead of the default ones.
				OverridePendingTransition(Resource.Animation.open_enter, Resource.Animation.open_exit);
				return true;
			}

			return base.OnOptionsItemSelected(item);
		}
	}

	public class QueuedForwardsAdapter : BaseAdapter
	{
		private readonly LayoutInflater _inflater;

		public QueuedForwardsAdapter(Context context)
		{
            _inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return ForwardForIndex(position);
		}

		public QueuedForward ForwardForIndex(int position)
		{
			return DocumentForwardingController.QueuedForwards[position];
		}

		/// <summary>
		/// Every row reports id 0, so item ids cannot tell rows apart.
		/// </summary>
		public override long GetItemId(int position)
		{
			return 0;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// Recycled rows are reused, so the colours and texts below are set again on each call
			// rather than only at inflation.
			var rootView = convertView ?? _inflater.Inflate(Resource.Layout.queued_forward_layout, parent, false);
			var txtMainLabel = (TextView) rootView.FindViewById(Resource.Id.txtMainLbl);
			var txtSubLabel = (TextView) rootView.FindViewById(Resource.Id.txtSubLbl);

			// The first matching state wins: a pressed row gets white text, and any other enabled
			// row gets dark gray.
			var onClick = new ColorStateList(new int[][]
			{
				new[] {Android.Resource.Attribute.StatePressed},
				new[] {Android.Resource.Attribute.StateEnabled}
			}, new[] {(int) Color.White, (int) Color.DarkGray});

			txtMainLabel.SetTextColor(onClick);
			txtSubLabel.SetTextColor(onClick);

			var forward = ForwardForIndex(position);

			txtMainLabel.Text = forward.Vals.Sales_Doc_Num;
			// Shows the batch move, for example "A -> B" when the current batch is A and the
			// target is B.
			txtSubLabel.Text = string.Format("{0} -> {1}", forward.Vals.Current_Batch, forward.Vals.Target_Batch);

			return rootView;
		}

		public override int Count => DocumentForwardingController.QueuedForwards.Count;
	}

	[Activity(Label = "Sync Status", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class StatusControllerActivity : SPFragmentActivity
	{
		public const string UNSYNCED = "unsynced";
		private StatusControllerFragment _statusFrag;

		protected override void OnCreate(Bundle bundle)
		{
			// A recreated activity with saved state is told to finish. Finish only schedules
			// closing, so the code below still runs.
			if(bundle != null)
				Finish();

			base.OnCreate(bundle);

			Title = ResourceStrings.SyncStatus;
			_statusFrag = new StatusControllerFragment();
			var tx = SupportFragmentManager.BeginTransaction();
			tx.Add(_mainContents.Id, _statusFrag);
			tx.Show(_statusFrag);
			tx.Commit();
		}
	}
}
