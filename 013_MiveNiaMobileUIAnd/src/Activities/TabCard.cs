/*
 * Abstract activity that shows a set of tab fragments stacked in one FrameLayout, where only the
 * selected tab is visible. OnCreate builds the container, then calls the subclass's InitFrags and
 * CreateTabs, then creates the tab bar; subclasses register tabs through AddTab or AddUdfTab. A
 * tab's load task starts when the tab is first selected, or earlier through the BeginLoading
 * helpers. When a tab fragment raises SelectionRequested, a lazily created selection list is shown
 * over the tab. ShowExtraFragment can also put a fragment on top, and _currentPage tracks which
 * fragment is showing. Back press and value selection return to the tab and restore the saved
 * title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.Fragment.App;
using Android.Runtime;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Activities
{
	public abstract class TabCard : SPFragmentActivity
	{
		#region Fields

		/// <summary>
		/// Passed to every Tab.Begin call below; this class only hands it on and never assigns it.
		/// </summary>
		protected CancellationTokenSource _cancellationTokenSource;
		/// <summary>
		/// Set to TaskScheduler.Default in OnCreate and given to every tab load.
		/// </summary>
		private TaskScheduler _tabScheduler;
		protected List<Tab> CardTabs;
		protected FrameLayout TabContainer;
		/// <summary>
		/// Index into CardTabs of the last selected tab; saved under "lastTab" with the instance
		/// state.
		/// </summary>
		protected int _selectedTabIndex;
		protected bool _finishedInitialLoad;
		protected Tab _selectedTab;
		private TabBar _tabBar;
		/// <summary>
		/// Selection definition currently being answered; set when a selection is requested and
		/// cleared after a single value is applied.
		/// </summary>
		private BaseSelectionDef _currSelectionDef;
		private SelectionListFrag _selListFrag;
		private MultiSelectionListFrag _multiSelListFrag;
		/// <summary>
		/// Fragment shown on top: a selection list, the extra fragment, or the selected tab's
		/// contents after a pop; while it is null, analytics falls back to the selected tab.
		/// </summary>
		private Fragment _currentPage;
		/// <summary>
		/// Title saved before a selection list or extra fragment replaces it, and restored on
		/// leaving.
		/// </summary>
		private string _origTitle;
		/// <summary>
		/// Only one extra fragment can be showing at a time.
		/// </summary>
		private Fragment _extraFragment;

		#endregion Fields

		#region Base Methods

		protected override object CurrentAnalyticsScreen
		{
			get
			{
				var screen = _currentPage ?? _selectedTab?.Contents;
				return screen ?? base.CurrentAnalyticsScreen;
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			// The container id is read before base.OnCreate so that a recreated activity reuses
			// it; a new id is generated only when none above zero was saved.
			var tabContainerID = 0;
			if (bundle != null)
				tabContainerID = bundle.GetInt("TabContainer");

			base.OnCreate(bundle);

			_tabScheduler = TaskScheduler.Default;

			CardTabs = new List<Tab>();

			TabContainer = new FrameLayout(this)
			{
				LayoutParameters = LayoutParamsFactory.New(),
				Id = tabContainerID > 0 ? tabContainerID : AndroidUtils.GetViewId()
			};

			_mainContents.AddView(TabContainer);

			// Runs once the container is attached, before subclasses set up their fragments and
			// tabs.
			FragPreserver.FixFragReferences(this);

			InitFrags(bundle);

			// isInitialLoad is true only on first creation; on recreation, tabs look up their
			// existing fragments by tag, as AddUdfTab does.
			CreateTabs(bundle == null);

			// The bar is only created here; FillTabBar, reached through UpdateScreen, populates
			// it.
			CreateTabBar();
		}

		protected override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			// Lets OnCreate give the container the same id after recreation.
			outState.PutInt("TabContainer", TabContainer.Id);
			outState.PutInt("lastTab", _selectedTabIndex);
		}

		protected void UpdateScreen()
		{
			FillTabBar();
			ResetActionBar();
		}

		#endregion Base Methods

		#region SelectionListFrag Methods

		public SelectionListFrag SelListFrag
		{
			get
			{
				// Created on first access, subscribed once (the -= keeps a handler from being
				// added twice), added to the tab container and hidden right away; after that it is
				// only shown or hidden.
				if (_selListFrag == null)
				{
					_selListFrag = new SelectionListFrag();
					_selListFrag.ValueSelected -= SelListFragOnValueSelected;
					_selListFrag.ValueSelected += SelListFragOnValueSelected;
					var trans = SupportFragmentManager.BeginTransaction();
					trans.Add(TabContainer.Id, _selListFrag);
					trans.Hide(_selListFrag);
					trans.Commit();
				}

				return _selListFrag;
			}
		}

		public MultiSelectionListFrag MultiSelListFrag
		{
			get
			{
				// Same lazy, hidden-on-creation setup as SelListFrag.
				if (_multiSelListFrag == null)
				{
					_multiSelListFrag = new MultiSelectionListFrag();
					_multiSelListFrag.ValueSelected -= MultiSelListFragOnValueSelected;
					_multiSelListFrag.ValueSelected += MultiSelListFragOnValueSelected;
					var trans = SupportFragmentManager.BeginTransaction();
					trans.Add(TabContainer.Id, _multiSelListFrag);
					trans.Hide(_multiSelListFrag);
					trans.Commit();
				}

				return _multiSelListFrag;
			}
		}

		protected override void ConfigureActionBarItems(IMenu menu)
		{
			// While a selection list is on top, the normal action bar items are not configured.
			if (CheckIfInSelectionDef())
				return;

			base.ConfigureActionBarItems(menu);
		}

		#endregion SelectionListFrag Methods

		#region Tab Methods

		protected abstract void CreateTabs(bool isInitialLoad);
		protected abstract void InitFrags(Bundle bundle);
		public abstract bool PerformSave();
		public abstract Task CancelChangesAsync();

		protected async Task LoadAllTabsAsync()
		{
			// Starts any tab that has not begun, then awaits every tab's load task; the await
			// throws if any tab's load failed.
			BeginLoadingUnloadedTabs();

			await Task.WhenAll(CardTabs.Select(tab => tab.LoadTask));
		}

		protected void BeginLoadingUnloadedTabs()
		{
			// A null LoadTask marks a tab that has not started; ToList gathers those tabs before
			// any Begin call runs.
			CardTabs
				.Where(tab => tab.LoadTask == null)
				.ToList()
				.ForEach(tab => tab.Begin(_cancellationTokenSource, _tabScheduler));
		}

		protected void BeginLoadingFirstTab()
		{
			// Only the first tab is started here; the others start when selected or through
			// BeginLoadingUnloadedTabs.
			if (CardTabs.Any())
				CardTabs.First().Begin(_cancellationTokenSource, _tabScheduler);
		}

		public Tab AddTab(string label, int iconid, Fragment contents, string propName, Func<Task> loadAction = null, TabManagerFilter filter = null)
		{
			var tab = new Tab(new TabLabel(this, label, iconid), contents, loadAction, filter);
			tab.Click += OnTabClick;

			CardTabs.Add(tab);

			// For example, propName "Details" gives the tag "{UID}:Details"; if a fragment with
			// that tag already exists, as after recreation, contents is not added again.
			string tag = $"{UID}:{propName}";

			if (SupportFragmentManager.FindFragmentByTag(tag) == null)
			{
				var transaction = SupportFragmentManager.BeginTransaction();
				transaction.Add(TabContainer.Id, contents, tag);
				transaction.Commit();
			}

			return tab;
		}

		public Tab AddTab(TabManagerTab tabInfo, int iconid, Fragment frag, string propName, Func<Task> loadAction = null)
		{
			// Finds the tab manager filter whose Tab_ID matches this tab, or null when none
			// matches.
			var filter = PresenterLogic.Misc.Utils.TabManagerFiltersInfo
					   .Where(filter => filter.Vals.Tab_ID == tabInfo.Vals.Tab_ID)
					   .FirstOrDefault();

			var tab = AddTab(tabInfo.Vals.Name, iconid, frag, propName, loadAction, filter);
			// An editable fragment becomes read-only when the tab info forbids editing; a fragment
			// that is already read-only stays read-only.
			if (frag is MiveNia.Mobile.UI.And.Fragments.IEditable)
				(frag as MiveNia.Mobile.UI.And.Fragments.IEditable).IsReadOnly = (frag as MiveNia.Mobile.UI.And.Fragments.IEditable).IsReadOnly || !tabInfo.CanEdit;

			return tab;
		}

		protected void OnTabClick(object sender, EventArgs e)
		{
			try
			{
				if (sender is Tab)
				{
					var tab = sender as Tab;

					SelectTab(tab);

					// Exception is non-null only once the load has faulted; an unfinished load
					// reports nothing here.
					var aex = tab.LoadTask.Exception;

					if (aex != null)
					{
						RunOnUiThread(() => MessageBuilder.ShowAggregateException(this, aex, ResourceStrings.Error));
					}
				}
			}
			catch (AggregateException aex)
			{
				RunOnUiThread(() => MessageBuilder.ShowAggregateException(this, aex, ResourceMessages.TabHostRefreshError));
			}
			catch (Exception ex)
			{
				RunOnUiThread(() => MessageBuilder.ShowException(this, ex, ResourceMessages.TabHostRefreshError));
			}
		}

		public virtual void SelectTab(Tab tab)
		{
			if (tab != null && CardTabs.Contains(tab))
			{
				// The index is updated only for tabs that belong to CardTabs.
				_selectedTabIndex = CardTabs.IndexOf(tab);
			}

			var transaction = SupportFragmentManager.BeginTransaction();

			// All tabs are hidden and deselected in the same transaction that shows the chosen
			// one, so among the tabs only its contents stays visible.
			HideTabs(transaction);

			tab.Label.IsSelected = true;

			transaction.Show(tab.Contents);
			transaction.Commit();
			
			_tabBar.FixForAuxSelect(tab.Label);

			_selectedTab = tab;
			AnalyticsController.Instance.LogScreenView(_selectedTab.Contents);
			// Hides the soft keyboard whenever a view has focus, so the keyboard does not stay
			// open across tab switches.
			var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
			if (CurrentFocus != null)
			{
				imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);
			}

			// A tab's load begins the first time the tab is selected.
			if (tab.LoadTask == null)
				tab.Begin(_cancellationTokenSource, _tabScheduler);
		}

		protected void HideTabs()
		{
			// Returns early when called before OnCreate has created CardTabs.
			if (CardTabs == null)
				return;

			var transaction = SupportFragmentManager.BeginTransaction();
			HideTabs(transaction);
			transaction.Commit();
		}

		protected void HideTabs(FragmentTransaction tx)
		{
			foreach (var tab in CardTabs)
			{
				tab.Label.IsSelected = false;
				tx.Hide(tab.Contents);
			}
		}

		protected void CreateTabBar()
		{
			_tabBar = new TabBar(this);
			_mainContents.AddView(_tabBar);
		}

		protected virtual void FillTabBar()
		{
			_tabBar.ClearTabs();
			var tablist = DisplayableTabList;

			_tabBar.Fill(tablist, TabContainer, _selectedTab);

			// When the filled bar has exactly one child view, the bar is hidden.
			_tabBar.Visibility = (_tabBar.ChildCount == 1) ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
		}

		/// <summary>
		/// Subclasses can override this to show fewer tabs in the bar than CardTabs holds.
		/// </summary>
		protected virtual List<Tab> DisplayableTabList
		{
			get
			{
				return CardTabs;
			}
		}

		public override void OnBackPressed()
		{
			// Back first closes a selection list or an extra fragment shown over the tabs; the
			// activity's normal back handling runs only when neither is on top.
			if (PopIfInSelectionDef() || PopIfInExtraFragment())
				return;

			base.OnBackPressed();
		}

		protected bool CheckIfInSelectionDef()
		{
			// Checking the fields first keeps the getters from creating the list fragments just to
			// compare them.
			if (_selListFrag == null && _multiSelListFrag == null)
				return false;

			return _currentPage == SelListFrag || _currentPage == MultiSelListFrag;
		}

		protected bool PopIfInSelectionDef()
		{
			if (_selListFrag == null && _multiSelListFrag == null)
				return false;
			if (_currentPage == SelListFrag || _currentPage == MultiSelListFrag)
			{
				PopFragment();
				return true;
			}

			return false;
		}

		protected bool PopIfInExtraFragment()
		{
			// The extra fragment is removed rather than hidden, and the field is cleared so
			// another can be shown later.
			if (_extraFragment != null && _extraFragment == _currentPage)
			{
				PopFragment(true);
				_extraFragment = null;
				return true;
			}
			return false;
		}

		private void PopFragment(bool shouldRemove = false)
		{
			// Hides or removes the top fragment, shows the selected tab, and restores the action
			// bar, tab bar visibility, title and analytics screen.
			var trans = SupportFragmentManager.BeginTransaction();
			if (shouldRemove)
			{
				trans.Remove(_currentPage);
			}
			else
			{
				trans.Hide(_currentPage);
			}
			trans.Show(_selectedTab.Contents);
			_currentPage = _selectedTab.Contents;

			trans.Commit();
			ResetActionBar();
			_tabBar.Visibility = _tabBar.ChildCount == 1 ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
			Title = _origTitle;
			AnalyticsController.Instance.LogScreenView(_selectedTab.Contents);
		}

		protected void FragOnSelectionRequested(object sender, BaseSelectionDef.SelectionRequestedEventArgs selectionRequestedEventArgs)
		{
			var def = selectionRequestedEventArgs.SelectionDefinition;
			_currSelectionDef = def;

			// UI changes run on the UI thread, while ResetDefs fetches the values on a separate
			// thread and then fills the list and clears Loading.
			RunOnUiThread(() =>
			{
				Loading = true;
				var trans = SupportFragmentManager.BeginTransaction();
				trans.Hide(_selectedTab.Contents);
				if (def is MultiSelectionDef)
				{
					trans.Show(MultiSelListFrag);
					// A multi selection starts from the definition's current value, cast to
					// string.
					_multiSelListFrag.CurrentValue = (string)def.Value;
					_currentPage = MultiSelListFrag;
					ResetActionBar();
				}
				else if (def != null)
				{
					trans.Show(SelListFrag);
					_currentPage = SelListFrag;
					ResetActionBar();
				}

				// ResetDefs posts its UI work back through RunOnUiThread, so that work runs after
				// this block finishes.
				new Thread(() => ResetDefs(def)).Start();

				trans.Commit();

				_tabBar.Visibility = Android.Views.ViewStates.Gone;
				AnalyticsController.Instance.LogScreenView(_currentPage);
			});
		}

		private void ResetDefs(BaseSelectionDef def)
		{
			// Runs off the UI thread; Item1 and Item2 feed the list's Reset.
			var tuple = def.GetValuesAndDescriptions();

			RunOnUiThread(() =>
			{
				if (def is MultiSelectionDef)
					MultiSelListFrag.Reset(tuple.Item1, tuple.Item2, def.DisplayType);
				else
					SelListFrag.Reset(tuple.Item1, tuple.Item2, def.DisplayType);

				// The title is saved only after the list is filled, then replaced by the
				// definition's caption.
				_origTitle = Title;
				Title = def.Caption;
				Loading = false;
			});
		}

		private void SelListFragOnValueSelected(object sender, SelectionFragValueSelectedEventArgs args)
		{
			// Ignores taps that arrive when no definition is pending, for example after a value
			// has already been applied.
			if (_currSelectionDef == null)
			{
				return;
			}

			// In delete mode a tap asks for confirmation and deletes the tapped index instead of
			// choosing it, and the list stays open.
			if (_currSelectionDef.IsDeleteMode)
			{
				MessageBuilder.ShowMessage(this, ResourceMessages.Delete, ResourceMessages.WouldYouLikeToDelete + " " + args.Value + "?", MessageBuilder.MessageType.Question, ResourceControls.Yes, () => { DeleteItemFromSelectionDef(args.Index); }, ResourceControls.No, null, null, null);
				return;
			}

			// The cast requires the selected tab's contents to implement IEditListFrag, and throws
			// otherwise.
			var editFrag = (IEditListFrag)_selectedTab.Contents;
			editFrag.UpdateForSelection(_currSelectionDef, args.Value, args.Description);

			var trans = SupportFragmentManager.BeginTransaction();
			trans.Hide(SelListFrag);
			trans.Show(_selectedTab.Contents);
			_currentPage = _selectedTab.Contents;
			ResetActionBar();
			Title = _origTitle;
			trans.Commit();
			_tabBar.Visibility = _tabBar.ChildCount == 1 ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;

			// Cleared so that a later tap is ignored until a new selection is requested.
			_currSelectionDef = null;
		}

		private void MultiSelListFragOnValueSelected(object sender, SelectionFragValueSelectedEventArgs selectionFragValueSelectedEventArgs)
		{
			// Each tap computes a new combined value and pushes it to the edit fragment; the list
			// stays open and the definition is kept.
			var newValue = MultiSelListFrag.GetNewValue(selectionFragValueSelectedEventArgs.Value);
			var editFrag = (IEditListFrag)_selectedTab.Contents;
			editFrag.UpdateForSelection(_currSelectionDef, newValue, selectionFragValueSelectedEventArgs.Description);
		}

		private void DeleteItemFromSelectionDef(int index)
		{
			// After deleting, the list is rebuilt from the values the definition still holds.
			_currSelectionDef.DeleteItem(index);

			var tuple = _currSelectionDef.GetValuesAndDescriptions();
			if (_currSelectionDef is MultiSelectionDef)
				MultiSelListFrag.Reset(tuple.Item1, tuple.Item2, _currSelectionDef.DisplayType);
			else
				SelListFrag.Reset(tuple.Item1, tuple.Item2, _currSelectionDef.DisplayType);
		}

		public void ShowExtraFragment(Fragment frag, string title)
		{
			// A second extra fragment is ignored while one is showing.
			if (_extraFragment != null)
				return;

			var trans = SupportFragmentManager.BeginTransaction();
			trans.Hide(_selectedTab.Contents);
			trans.Add(TabContainer.Id, frag);
			_extraFragment = frag;
			_currentPage = _extraFragment;
			ResetActionBar();
			trans.Commit();
			_tabBar.Visibility = Android.Views.ViewStates.Gone;
			_origTitle = Title;
			Title = title;
			AnalyticsController.Instance.LogScreenView(frag);
		}

		protected TFrag AddUdfTab<TFrag, THelper>(TabManagerTab tab, THelper udfEditHelper, Func<Task> loadAction, bool isInitialLoad, bool shouldLoadUIOnCreation = false) where TFrag : UserfieldEditListFrag<THelper>, new() where THelper : UserFieldEditHelper, new()
		{
			// Without the UDF license, no tab is added and null is returned.
			if (!PresenterLogic.Licensing.LicenseHandler.IsLicensedForUDFs)
				return null;

			TFrag udfFrag = null;

			// On first load a new fragment is created; on recreation the fragment restored under
			// the same tag is reused, and null is returned if it is missing or of another type.
			if (isInitialLoad)
			{
				udfFrag = new TFrag();
			}
			else
			{
				udfFrag = SupportFragmentManager.FindFragmentByTag($"{UID}:{GetUdfTabTagSuffix(tab)}") as TFrag;
			}

			if (udfFrag == null)
				return null;

			// The -= before += keeps a reused fragment from being subscribed twice.
			udfFrag.SelectionRequested -= FragOnSelectionRequested;
			udfFrag.SelectionRequested += FragOnSelectionRequested;
			udfFrag.ShouldLoadUIOnCreation = shouldLoadUIOnCreation;

			// With custom tabs, the fragment receives only the UDF assignments whose Tab_ID
			// matches this tab.
			if (!PresenterLogic.Misc.Utils.IsUsingDefaultTabs)
			{
				udfFrag.UdfList = PresenterLogic.Misc.Utils.TabManagerAssignedUDFsInfo
																   .Where(info => info.Vals.Tab_ID == tab.Vals.Tab_ID)
																											.ToList();
			}

			// A helper that is passed in is shared with the fragment; with null, the fragment
			// initialises its own helper.
			if (udfEditHelper == null)
				udfFrag.InitHelper();
			else
				udfFrag.SetSharedHelper(udfEditHelper);

			AddTab(tab, MiveNia.Mobile.UI.And.Resource.Drawable.list_ic_navigate, udfFrag, GetUdfTabTagSuffix(tab), loadAction);

			return udfFrag;
		}

		private string GetUdfTabTagSuffix(TabManagerTab tab)
		{
			// For example, Tab_ID 7 gives "UdfTab7", which AddTab turns into the tag
			// "{UID}:UdfTab7"; creation and lookup both use this, so the tags match.
			return $"UdfTab{tab.Vals.Tab_ID}";
		}

		#endregion Tab Methods
	}
}
