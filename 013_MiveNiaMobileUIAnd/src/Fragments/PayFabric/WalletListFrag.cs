/*
 * Lists a customer's PayFabric wallet cards, with a header button to add a card and, on item
 * click, a dialog to edit or delete one. Adding and editing first fetch a URL asynchronously, then
 * open it in WalletWebViewActivity through the hosting activity. Deleting asks for confirmation,
 * runs the delete on a worker thread, and refreshes the list from the UI thread. Init must be
 * called before adding, because it stores the customer number that add reads and the fallback
 * context that DefineAdapter uses when Activity is null. Security permissions decide which buttons
 * and dialog choices appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;

using MiveNia.Core;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Module.NodusPayFabric.PayFabric;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.UI.And.Activities.PayFabric;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Localize = MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Fragments.PayFabric
{
	[Module(Title="PayFabricWallets")]
	public class WalletListFrag : BaseAdapterListFrag<WalletListAdapter>, IEditable
	{
		#region Private Fields

		/// <summary>
		/// Index of the Edit choice in the dialog built by the last item click, or -1 when that
		/// choice is absent. OnAlertItemSelected compares the selected index against it.
		/// </summary>
		private int _editPosition;
		/// <summary>
		/// Index of the Delete choice in the same dialog, or -1 when absent.
		/// </summary>
		private int _deletePosition;
		private LinearLayout _headerLayout;
		private Activity _context;

		#endregion

		public override string Title
		{
			get { return Localize.ResourceStrings.CustomerWallets; }
		}

		#region IEditable

		public bool IsEditing { get; set; }
		public bool IsReadOnly { get; set; }

		/// <summary>
		/// This is null if the adapter's container is not a WalletListContainer.
		/// </summary>
		protected MiveNia.Mobile.PresenterLogic.ListContainers.WalletListContainer ListContainer
		{
			get { return this.Adapter.ListContainer as MiveNia.Mobile.PresenterLogic.ListContainers.WalletListContainer; }
		}

		/// <summary>
		/// Stores the activity as a fallback for DefineAdapter, and sets the customer number that
		/// OnAddWallet uses to request the create URL.
		/// </summary>
		public void Init(Activity context, string customerNum)
		{
			this._context = context;
			this.ListContainer.CustomerNum = customerNum;
		}

		#endregion

		#region base.

		protected override void DefineAdapter()
		{
			// If the fragment is not yet attached, it falls back to the activity passed to Init.
			this.Adapter = new WalletListAdapter((this.Activity ?? this._context));
			this.RegisterListContainerEvents();
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);			
			this.Header.SetGravity(GravityFlags.Center);
			this.Header.AddView(this.CreateHeaderView());
		}

		public override void OnStart()
		{
			base.OnStart();
			// Removing the handler before adding it keeps a single subscription if OnStart runs
			// twice without OnStop in between.
			this.ListView.ItemClick -= this.ListViewOnItemClick;
			this.ListView.ItemClick += this.ListViewOnItemClick;
		}

		public override void OnStop()
		{
			base.OnStop();
			this.ListView.ItemClick -= this.ListViewOnItemClick;
		}

		/// <summary>
		/// This is called when this particular fragment is loaded or hidden
		/// </summary>
		/// <param name="hidden"></param>
		public override void OnHiddenChanged(bool hidden)
		{
			base.OnHiddenChanged(hidden);

			// The warning appears only when the fragment becomes visible, not when it is hidden.
			if(!hidden && !PayFabricUtils.IsPayFabricApiSetup)
			{
				MessageBuilder.ShowMessage(this.Activity, Localize.ResourceMessages.CannotLoadWallets, Localize.ResourceMessages.PayFabricNotSetupWalletsCannotBeLoaded);
			}
		}

		#endregion

		#region Header View:

		private View CreateHeaderView()
		{
			int buttonPadding = AndroidUtils.dp_to_px(this.Activity, 5);

			// put the buttons in here.
			this._headerLayout = new LinearLayout(this.Activity)
			{
				LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
			};

			this._headerLayout.SetPadding(0, buttonPadding, 0, buttonPadding);


			// The add button needs PayFabric enabled and the create permission, which defaults to
			// false. Without both, the header is an empty padded layout.
			if(PayFabricUtils.IsPayFabricEnabled && PermissionsController.GetSecurityPermission<bool>("Can_Create_Wallets", false))
			{
				// the add button
				var addButton = new SPButton(this.Activity);
				addButton.SPColor = Color.Blue;
				addButton.Text = Localize.ResourceControls.AddWallet;
				addButton.Click += this.OnAddWallet;
				// A width of 0 with weight 1 makes the button stretch across the header.
				addButton.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) {  Weight = 1 };
				this._headerLayout.AddView(addButton);
			}

			return this._headerLayout;
		}

		private async void OnAddWallet(object sender, EventArgs eventArgs)
		{

			this.IsLoading = true;
			var createUrlResult = await PayFabricWebViewUtils.GetWalletCreateUrlAsync(this.ListContainer.CustomerNum, "CreditCard");
			this.IsLoading = false;

			if(createUrlResult.Succeeded)
				this.LaunchWebView(createUrlResult.Result, Localize.ResourceStrings.CreateWallet);
			else
				MessageBuilder.ShowOperationResultError(this.Activity, createUrlResult);
		}

		#endregion

		#region WebView

		private void LaunchWebView(string url, string title)
		{
			var intent = new Android.Content.Intent(this.Activity, typeof(WalletWebViewActivity));
			intent.PutExtra("url", url);
			intent.PutExtra("title", title);
			intent.PutExtra("shouldShowMenu", !this.IsEditing);
			// The intent is started on the activity, so the result arrives in the activity's
			// OnActivityResult under this request code.
			this.Activity.StartActivityForResult(intent, (int)RequestCodes.StartWalletWebView);
		}
		#endregion

		#region Spending Limit Alerts:

		private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
		{
			Card card = this.ListContainer.GetCardAt(args.Position);

			if (card == null)
				return;

			// build our choice dialog
			var choices = new List<string>();
			// Both positions are reset for each click. For example, with only the delete
			// permission, Delete is at 0, Edit stays -1 and Cancel is at 1, so picking Cancel
			// matches neither branch and does nothing.
			this._editPosition = this._deletePosition = -1;

			if (PermissionsController.GetSecurityPermission<bool>("Can_Edit_Wallets", false))
			{
				this._editPosition = choices.Count;
				choices.Add(Localize.ResourceControls.Edit);
			}

			if (PermissionsController.GetSecurityPermission<bool>("Can_Delete_Wallets", false))
			{
				this._deletePosition = choices.Count;
				choices.Add(Localize.ResourceControls.Delete);
			}

			// With neither permission, no dialog is shown and the click has no effect.
			if (choices.Any())
			{
				choices.Add(Localize.ResourceControls.Cancel);

				AlertDialog.Builder dialogBuilder = new AlertDialog.Builder(this.Activity);

				dialogBuilder.SetTitle(card.Account);

				// The lambda captures this click's card, so the handler acts on the tapped row
				// even if the list changes later.
				dialogBuilder.SetItems(choices.ToArray(), (obj, e) => this.OnAlertItemSelected(card, e));

				var dialog = dialogBuilder.Create();
				dialog.SetCanceledOnTouchOutside(true);
				dialog.Show();
			}
		}

		private async void OnAlertItemSelected(Card card, DialogClickEventArgs args)
		{
			// EDIT
			if(args.Which == this._editPosition)
			{
				this.IsLoading = true;
				var CreateUrlResult = await PayFabricWebViewUtils.GetWalletEditUrlAsync(card.ID);
				this.IsLoading = false;
				if(CreateUrlResult.Succeeded)
				{
					this.LaunchWebView(CreateUrlResult.Result, Localize.ResourceStrings.EditWallet);
				}
				else
				{
					MessageBuilder.ShowOperationResultError(this.Activity, CreateUrlResult);
				}
			}
			// DELETE
			else if(args.Which == this._deletePosition)
			{
				// DeleteCard runs only when the user confirms with Yes.
				MessageBuilder.ShowMessage(this.Activity, Localize.ResourceControls.Delete, Localize.ResourceMessages.AreYouSureYouWantToDelete + " " + card.Account + "?", MessageBuilder.MessageType.Question, Localize.ResourceControls.Yes, () => this.DeleteCard(card), Localize.ResourceControls.No);
			}
		}

		private void DeleteCard(Card card)
		{
			this.IsLoading = true;
			// PayFabricUtils.DeleteCard is called synchronously on a pool thread. The toast and
			// refresh, or the error message, are marshalled back through RunOnUiThread.
			Task.Run(() =>
			{
				var deleteResult = PayFabricUtils.DeleteCard(card.ID);
				this.IsLoading = false;
				if (deleteResult.Succeeded)
				{
					this.Activity.RunOnUiThread(() =>
					{
						AndroidUtils.ShowToast(this.Activity, Localize.ResourceMessages.SuccessfullyDeletedWallet);
						this.RefreshData();
					});
				}
				else
				{
					this.Activity.RunOnUiThread(() =>
					{
						MessageBuilder.ShowMessage(this.Activity, Localize.ResourceMessages.Error, deleteResult.Message);
					});
				}
			});
		}
		#endregion
	}
}
