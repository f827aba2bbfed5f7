/*
 * Edits one opportunity line item in a tabbed activity and hands the result back through its
 * result intent. OnCreate reads the editing and new-item flags and the parent opportunity, and
 * InitFrags builds the main edit fragment and wires its events. CreateTabs adds the main tab and
 * any user-field tabs that the tab manager data allows. Saving serializes FocusedLineItem into an
 * "xml" extra, validates and commits user-field changes into the shared
 * OpportunityLineItemUDFHelper instance, and finishes with Ok. Deletion takes the same path with a
 * deletion flag, and cancelling returns Canceled.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using MiveNia.Core;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
	[Module(Title = "OpportunityLineItem", RequiresMiveNiaInstall = true)]
	[Activity(Label = "OpportunityLineItemCard", Theme = "@android:style/Theme.Black.NoTitleBar",
		 ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    public class OpportunityLineItemEditCard : EditListContainerActivity
    {
		public const string IS_EDITING_TAG = "IsEditing";
		public const string IS_NEW_ITEM_TAG = "IsNewItem";
		public const string LINE_ITEM_ID_TAG = "LineItemID";
		public const string MARK_FOR_DELETION_TAG = "MarkForDeletion";

		[FragProp]
		public OpportunityLineItemEditFrag MainFrag { get; set; }

		public List<OpportunityLineItemUserfieldEditListFrag> UdfFragList { get; set; }
		public OpportunityLineItem FocusedLineItem { get { return MainFrag?.FocusedLineItem; } }

		/// <summary>
		/// _udfHelper is shared by every user-field tab: the first tab created supplies it and
		/// later tabs are given it.
		/// </summary>
		private Opportunity _opportunity;
		private bool _isEditing = false;
		private bool _isNewItem = false;
		private OpportunityLineItemUserFieldEditHelper _udfHelper = null;

		protected override void OnCreate(Bundle bundle)
		{			
			// Missing flags default to false, meaning a read-only, existing item.
			_isEditing = Intent.GetBooleanExtra(IS_EDITING_TAG, false);
			_isNewItem = Intent.GetBooleanExtra(IS_NEW_ITEM_TAG, false);

			// Without an "Opportunity" extra the fragment gets an empty Opportunity.
			_opportunity = new Opportunity();
			if (Intent.HasExtra("Opportunity"))
			{
				string oppXml = Intent.GetStringExtra("Opportunity");
				_opportunity.Deserialize(oppXml);
			}

			Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

			base.OnCreate(bundle);

			UpdateScreen();
			// If no tab was selected during creation, the first displayable tab is chosen; with no
			// displayable tabs none is.
			if (_selectedTab == null && DisplayableTabList.Any())
			{
				SelectTab(DisplayableTabList[0]);
			}
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			UnsubscribeFragEvents();
			UdfFragList?.ForEach(frag => { frag.SelectionRequested -= FragOnSelectionRequested; });
		}

		protected override void InitFrags(Bundle bundle)
		{
			// An existing MainFrag is kept, but its events are still rewired; this does not double
			// the handlers because SubscribeFragEvents unsubscribes first.
			if (MainFrag == null)
			{
				MainFrag = new OpportunityLineItemEditFrag();
				MainFrag.Init(Intent.Extras);
				MainFrag.IsNewItem = _isNewItem;
				MainFrag.FocusedOpportunity = _opportunity;
			}

			SubscribeFragEvents();

			Title = MainFrag.Helper.PreferredTitle;

			UdfFragList = new List<OpportunityLineItemUserfieldEditListFrag>();
		}

		protected override void CreateTabs(bool isInitialLoad)
		{
			List<TabManagerTab> tabsToShow = Utils.TabManagerTabsInfo
				.Where(tab => tab.Vals.BO_Type == BO_Types.Opportunity_Line_Item)
				.OrderBy(tab => tab.Vals.Sequence)
				.ToList();

			foreach (var tab in tabsToShow)
			{
				// Only the first filter with a matching Tab_ID counts, and a tab without one
				// passes the filter check.
				TabManagerFilter tabFilter = Utils.TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == tab.Vals.Tab_ID).FirstOrDefault();
				if (!tab.CanAddTab(_isEditing))
				{
					continue;
				}

				if (tabFilter != null && !tabFilter.TabIsAllowed(FocusedLineItem))
				{
					continue;
				}

				switch (tab.Vals.Tab_Type)
				{
					case (int)OpportunityLineItemTabs.UDFsTab:
						// On the first user-field tab _udfHelper is still null; later tabs receive
						// the helper that tab supplied.
						OpportunityLineItemUserfieldEditListFrag lineUDFFrag = AddUdfTab<OpportunityLineItemUserfieldEditListFrag,
							OpportunityLineItemUserFieldEditHelper>(tab, _udfHelper, null, isInitialLoad);

						if (lineUDFFrag != null)
						{
							UdfFragList.Add(lineUDFFrag);
							// Only the first tab fills the helper with the line's IDs, field
							// metadata keyed by FieldName and the line's initial values, and makes
							// it read-only when not editing.
							if (_udfHelper == null)
							{
								_udfHelper = lineUDFFrag.Helper;
								_udfHelper.OpportunityID = FocusedLineItem.Vals.Opportunity_ID;
								_udfHelper.OpportunityLineID = FocusedLineItem.Vals.Opportunity_Line_ID;
								_udfHelper.UserFields = OpportunityLineItemUDFHelper.Instance.OpportunityLineUDFMetadata.ToDictionary(meta => meta.FieldName);
								_udfHelper.UserFieldValues = OpportunityLineItemUDFHelper.Instance.InitialUDFValuesForEdit(FocusedLineItem.Vals.Opportunity_Line_ID);
								_udfHelper.ReadOnly = !_isEditing;
							}
						}
						break;
					case (int)OpportunityLineItemTabs.MainTab:
						// The main tab appears only in editing mode, so a read-only card shows
						// user-field tabs alone.
						if (_isEditing)
						{
							AddTab(tab, Resource.Drawable.opportunity_line_tab_main, MainFrag, "MainFrag");
						}
						break;
				}
			}
		}

		private void SubscribeFragEvents()
		{
			UnsubscribeFragEvents();
			MainFrag.SelectionRequested += FragOnSelectionRequested;
			MainFrag.Deleted += OnDelete;

			if (Utils.HasOpportunityLineItemUDFsTab(FocusedLineItem))
			{
				// CopyItemUdfs is wired only when the line has a user-field tab, yet always
				// unsubscribed; removing a handler that was never added does nothing in C#.
				MainFrag.CopyItemUdfs += OnCopyItemUdfs;
			}
		}

		private void UnsubscribeFragEvents()
		{
			MainFrag.SelectionRequested -= FragOnSelectionRequested;
			MainFrag.Deleted -= OnDelete;
			MainFrag.CopyItemUdfs -= OnCopyItemUdfs;
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			if (resultCode != Result.Canceled && requestCode == 15)
			{
				// The picked item is passed to the fragment on a thread-pool task, not on the UI
				// thread.
				Task.Run(() => MainFrag.ItemSelectedFromListFragAsync(data));
			}
		}

		private void OnDelete(object obj, System.EventArgs args)
		{
			// Deletion reuses the save path, so the caller still gets the serialized line, with
			// MARK_FOR_DELETION_TAG set.
			PerformSaveInternal(shouldDelete: true);
		}

		private void OnCopyItemUdfs(object sender, CopyLoadedUdfsEventArgs args)
		{
			RunOnUiThread(() =>
			{
				// It does nothing when no user-field tab has created _udfHelper.
				_udfHelper?.CopyUdfs(args.UdfValues);
			});
		}

		public override bool PerformSave()
		{
			return PerformSaveInternal(shouldDelete: false);
		}

		private bool PerformSaveInternal(bool shouldDelete = false)
		{
			Intent resultIntent = new Intent();
			// The line is serialized before validation, and the same string is passed to
			// ValidateUserFieldValues.
			string lineItemXml = FocusedLineItem.Serialize();
			resultIntent.PutExtra("xml", lineItemXml);

			if (shouldDelete)
			{
				resultIntent.PutExtra(MARK_FOR_DELETION_TAG, true);
				// The deleted line's stored and changed user-field entries are dropped from the
				// shared helper by line ID.
				OpportunityLineItemUDFHelper.Instance.OpportunityLineItemUDFs.Remove(FocusedLineItem.Vals.Opportunity_Line_ID);
				OpportunityLineItemUDFHelper.Instance.ChangedOpportunityLineUDFs.Remove(FocusedLineItem.Vals.Opportunity_Line_ID);
			}
			else if (_udfHelper != null)
			{
				// Validation runs only when this system setting is on, and it defaults to off;
				// either way the changed values are committed below.
				if (PermissionsController.GetSystemSetting("Validate_Opportunity_Line_UDFs_Immediately", false))
				{
					var validateResult = _udfHelper.ValidateUserFieldValues(lineItemXml);
					if (!validateResult.Succeeded)
					{
						// A failure with neither an exception nor a message gets a fallback text;
						// the card then stays open and PerformSave returns false.
						if (validateResult.Ex == null && string.IsNullOrWhiteSpace(validateResult.Message))
						{
							validateResult.Message = ResourceMessages.NoAdditionalInformationProvided;
						}
						MessageBuilder.ShowOperationResultError(this, validateResult, ResourceMessages.UDFsFailedValidation);
						return false;
					}
					else if (!string.IsNullOrWhiteSpace(validateResult.Message))
					{
						// A message on a successful validation is passed to the caller instead of
						// being shown here.
						resultIntent.PutExtra("displayMessage", validateResult.Message);
					}
				}

				OpportunityLineItemUDFHelper.Instance.CommitChangedUDFs(FocusedLineItem.Vals.Opportunity_Line_ID, _udfHelper.ChangedUserFieldValues);
			}
			AddReturnData(resultIntent);
			SetResult(Result.Ok, resultIntent);
			Finish();
			return true;
		}

		public override void CancelChanges()
		{
			if (PopIfInSelectionDef())
				return;

			Intent resultIntent = new Intent();
			AddReturnData(resultIntent);
			SetResult(Result.Canceled, resultIntent);
			Finish();
		}

		protected override void AddReturnData(Intent data)
		{
			base.AddReturnData(data);
			data.PutExtra(LINE_ITEM_ID_TAG, FocusedLineItem.Vals.Opportunity_Line_ID);
			// The new-item flag is read back from MainFrag rather than from _isNewItem.
			data.PutExtra(IS_NEW_ITEM_TAG, MainFrag.IsNewItem);
		}

		public override void OnBackPressed()
		{
			if (PopIfInSelectionDef())
				return;

			// A new item is cancelled without asking, and an existing item with changes goes to
			// OnBack; an unchanged one takes the default back behaviour.
			if (MainFrag.IsNewItem)
			{
				CancelChanges();
				return;
			}

			if (MainFrag.IsValueChanged)
			{
				OnBack();
				return;
			}

			base.OnBackPressed();
		}
	}
}
