/*
 * Builds a row of tab labels with at most five slots. When there are more tabs, the first four
 * stay in the row and the rest move into an AuxTabBar. That bar opens as a column inside the
 * supplied container when its "..." label is tapped. Tab pairs a label with a content fragment and
 * an optional async load action: Begin starts the load, and Cleanup drops it and disposes the
 * fragment. When a tab is selected, AuxTabBar.SelectedLabel makes the "..." label copy the title
 * and icon of an overflow tab, or revert to plain "...".
 */
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using MiveNia.Mobile.Bus;
using AndroidX.Fragment.App;
using Android.Graphics;
using System.Threading.Tasks;
using System;
using System.Threading;
using Java.Lang;
using Android.Views;

namespace MiveNia.Mobile.UI.And.Views
{
	public class TabBar : LinearLayout
	{
		public const int MAX_TAB_COUNT = 5;
		private AuxTabBar _auxTabBar;

		public TabBar(Context c) : base(c)
		{
			LayoutParameters = LayoutParamsFactory.New(true, false, -1);
		}

		public void Fill(List<Tab> tablist, ViewGroup tabcontainer, Tab selectedTab)
		{
			// Exactly five tabs still fit. With seven tabs, tabs 0 to 3 go in the row, tabs 4 to 6
			// go into the overflow, and the fifth slot holds the "..." label.
			if (tablist.Count <= MAX_TAB_COUNT)
			{
				foreach (var t in tablist)
				{
					// Fill only adds views. ClearTabs is what removes the previous ones.
					AddView(t.Label);
				}
			}
			else
			{
				var count = MAX_TAB_COUNT - 1;

				for (int i = 0; i < count; i++)
				{
					AddView(tablist[i].Label);
					// Resets the flag, because the same label may have sat in the overflow during
					// an earlier Fill.
					tablist[i].Label.IsAux = false;
				}

				// The overflow bar is created once and reused by later Fill calls, which only
				// empty its list.
				if (_auxTabBar != null)
				{
					_auxTabBar.ClearTabs();
				}
				else
				{
					_auxTabBar = new AuxTabBar(Context, tabcontainer);
				}

				for (int i = count; i < tablist.Count; i++)
				{
					_auxTabBar.AddTab(tablist[i].Label);
				}

				// Without a selected tab, the "..." label keeps the look from its previous update.
				if (selectedTab != null)
				{
					_auxTabBar.SelectedLabel(selectedTab.Label);
				}

				AddView(_auxTabBar.AuxLabel);
			}
		}

		public void ClearTabs()
		{
			RemoveAllViews();
			if (_auxTabBar != null)
			{
				_auxTabBar.ClearTabs();
			}
		}

		/// <summary>
		/// Does nothing until a Fill with more than five tabs has created the overflow bar.
		/// </summary>
		public void FixForAuxSelect(TabLabel lbl)
		{
			if (_auxTabBar != null)
			{
				_auxTabBar.SelectedLabel(lbl);
			}
		}
	}

	public class Tab
	{
		public event EventHandler Click;

		public TabLabel Label { get; set; }
		public Fragment Contents { get; set; }
		public Func<Task> LoadAction { get; set; }
		public Task LoadTask { get; set; }
		public TabManagerFilter Filter { get; set; }

        public Tab(TabLabel lbl, Fragment tab, Func<Task> loadAction, TabManagerFilter filter = null)
		{
			Label = lbl;
			Contents = tab;
			LoadAction = loadAction;
			lbl.Click += LblOnClick;
            Filter = filter;
		}

		private void LblOnClick(object sender, System.EventArgs eventArgs)
		{
			if (Click != null)
			{
				// Re-raises the label's click with the Tab as sender, so handlers know which tab
				// was tapped.
				Click(this, new System.EventArgs());
			}
		}

		public void Begin(CancellationTokenSource source, TaskScheduler scheduler)
		{
			if (LoadAction != null)
			{
				// StartNew with a Func<Task> yields a Task<Task>; unwrapping it makes LoadTask
				// complete when the task returned by LoadAction finishes.
				LoadTask = Task.Factory.StartNew(LoadAction, source.Token,
					TaskCreationOptions.LongRunning, scheduler).Unwrap();
			}
			else
			{
				// With no load action, LoadTask is already complete, so awaiting it returns at
				// once.
				LoadTask = Task.CompletedTask;
			}
		}

		/// <summary>
		/// Afterwards Contents is null, so the tab can be neither shown nor cleaned up again.
		/// </summary>
		public void Cleanup()
		{
			LoadAction = null;
			LoadTask = null;
			Contents.Dispose();
			Contents = null;
		}
	}

	public class TabLabel : LinearLayout
	{
		private TextView _lbl;
		private ImageView _icon;
		private int _icoResource;
		private const int SEL_BG = Resource.Drawable.tab_bar_selected_background;
		private const int USEL_BG = Resource.Drawable.tab_bar_unselected_background;

		public bool IsAux { get; set; }

		public string Label {
			get { return _lbl.Text; }
			set { _lbl.Text = value; }
		}

		public int IconResource {
			get { return _icoResource; }
			set
			{
				_icoResource = value;
				// Zero or a negative value means no icon: the image is hidden but still keeps its
				// space, because it is Invisible rather than Gone.
				if (value > 0)
				{
					_icon.SetImageResource(value);
				}
				_icon.Visibility = value > 0 ? ViewStates.Visible : ViewStates.Invisible;
			}
		}

		/// <summary>
		/// Write-only: it only swaps between the selected and unselected background drawables.
		/// </summary>
		public bool IsSelected { set { SetBackgroundResource(value ? SEL_BG : USEL_BG); } }

		public TabLabel(Context c, string label, int ico_resource, EventHandler onclick = null) : base(c)
		{
			LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent, 1);
			Orientation = Orientation.Vertical;
			SetGravity(GravityFlags.Center);
			SetBackgroundResource(USEL_BG);
			// Adds 5 dp above and below and keeps the existing side padding.
			SetPadding(PaddingLeft, Misc.AndroidUtils.dp_to_px(c, 5), PaddingRight,
				Misc.AndroidUtils.dp_to_px(c, 5));

			if (onclick != null)
			{
				Click += onclick;
			}

			_icon = new ImageView(Context)
			{
				LayoutParameters = new ViewGroup.LayoutParams(
					Misc.AndroidUtils.dp_to_px(Context, 25),
					Misc.AndroidUtils.dp_to_px(Context, 25))
			};

			IconResource = ico_resource;

			AddView(_icon);
			_lbl = new TextView(Context)
			{
				Gravity = GravityFlags.Center
			};
			_lbl.SetTextAppearance(Context, Resource.Style.informative);

			Label = label;

			AddView(_lbl);
		}
	}

	public class AuxTabBar : LinearLayout
	{
		private LinearLayout _auxTabs;
		private ViewGroup _parentView;
		private bool _visible;

		public TabLabel AuxLabel { get; set; }

		/// <summary>
		/// Showing adds this bar to the container and hiding removes it, so the overflow exists in
		/// the layout only while it is open.
		/// </summary>
		public bool Visible
		{
			get { return _visible; }
			set
			{
				_visible = value;
				if (value)
				{
                    _parentView.AddView(this);
				}
				else
				{
					_parentView.RemoveView(this);
				}
			}
		}

		public AuxTabBar(Context c, ViewGroup container) : base(c)
		{
			_parentView = container;
			// The "..." label toggles the overflow open or closed.
			AuxLabel = new TabLabel(c, "...", 0, (a, b) =>
			{
				Visible = !Visible;
			});
			_auxTabs = new LinearLayout(c)
			{
				Orientation = Orientation.Vertical,
				LayoutParameters = new LayoutParams(0, LayoutParams.WrapContent, 1)
			};
			SetGravity(GravityFlags.Bottom | GravityFlags.Right);
			// With WeightSum 5 and the tab column at weight 1, the column takes one fifth of the
			// width, and the gravity pins it to the bottom right.
			WeightSum = TabBar.MAX_TAB_COUNT;
			AddView(_auxTabs);
			// A tap on the bar outside the tab column closes it.
			Click += (a, b) => { Visible = false; };
		}

		public void AddTab(TabLabel lbl)
		{
			lbl.IsAux = true;
			_auxTabs.AddView(lbl);
		}

		public void ClearTabs()
		{
			_auxTabs.RemoveAllViews();
		}

		/// <summary>
		/// If the selected tab is an overflow tab titled "Notes", the label shows "Notes..." with
		/// that tab's icon and the selected background. For any other tab it shows "..." with no
		/// icon, unselected. Both cases close the overflow.
		/// </summary>
		public void SelectedLabel(TabLabel tablabel)
		{
			AuxLabel.IsSelected = tablabel.IsAux;
			AuxLabel.IconResource = tablabel.IsAux ? tablabel.IconResource : 0;
			AuxLabel.Label = (tablabel.IsAux ? tablabel.Label : string.Empty) + "...";
			Visible = false;
		}
	}
}
