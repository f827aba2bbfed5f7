/*
 * Builds a white vertical card from an optional divider and SectionHeader followed by a contents
 * layout that callers fill through AddContents. IsEditing forwards to the header and, while
 * editing, routes clicks on the header and contents to EditClickCallback. AddClickHandler instead
 * lets header clicks collapse and expand the contents with a 300 ms DropDownAnim.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;
using Android.Views.Animations;

namespace MiveNia.Mobile.UI.And.Views
{
   public class CardSection : LinearLayout, IEditable
   {
      private SectionHeader _headerView;
      protected LinearLayout contents;
      private bool _collapsed;
      private int _maxHeight;

      /// <summary>
      /// Uses _headerView, which exists only when the constructor received a non-null title.
      /// </summary>
      protected bool HeaderViewEditing
      {
         get
         {
            return this._headerView.IsEditing;
         }
         set
         {
            this._headerView.IsEditing = value;
         }
      }


      public virtual bool IsEditing
      {
         get
         {
            return this.HeaderViewEditing;
         }
         set
         {
            this.HeaderViewEditing = value;

            // Handlers are rewired only if a callback is already set when IsEditing is assigned.
            // Removing before adding keeps a single subscription however often true is assigned,
            // and false leaves none.
            if (this.EditClickCallback != null)
            {
               _headerView.Click -= OnEditClick;
               contents.Click -= OnEditClick;

               if (value)
               {
                  _headerView.Click += OnEditClick;
                  contents.Click += OnEditClick;
               }
            }
         }
      }

      public bool IsReadOnly
      {
        get;set;
      }


      public Action EditClickCallback;

      public void OnEditClick(object sender, EventArgs e)
      {
         EditClickCallback();
      }

      public CardSection(Context c, string title) : base(c)
      {
         this.Orientation = Orientation.Vertical;
         this.SetBackgroundColor(Color.White);

         this.contents = new LinearLayout(c) { Orientation = Orientation.Vertical, LayoutParameters = LayoutParamsFactory.New(true, false, ViewGroup.LayoutParams.MatchParent) };


         if (title != null)
         {
            AddView(new DividerView(Context));

            this._headerView = new SectionHeader(Context, title, true);
            AddView(this._headerView);
         }

         // Five dp on the sides and double that at the bottom, keeping the existing top padding.
         int padding = AndroidUtils.dp_to_px(c, 5);
         this.contents.SetPadding(padding, contents.PaddingTop, padding, padding * 2);
         AddView(this.contents);
      }

      /// <summary>
      /// _collapsed starts false, so the first click collapses. Expanding measures the contents for
      /// their full height, shrinks them to 1 pixel and animates back up to that height. Collapsing
      /// pins the current measured height and animates down from it.
      /// </summary>
      private void OnHeaderViewOnClick(object sender, EventArgs e)
      {
         if (_collapsed)
         {
            contents.Measure(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            _maxHeight = contents.MeasuredHeight;
            contents.LayoutParameters.Height = 1;
            var a = new DropDownAnim(contents, _maxHeight, true);
            a.Duration = 300;
            contents.StartAnimation(a);
            RequestLayout();
         }
         else
         {
            _maxHeight = contents.MeasuredHeight;
            contents.LayoutParameters.Height = _maxHeight;
            var a = new DropDownAnim(contents, _maxHeight, false);
            a.Duration = 300;
            contents.StartAnimation(a);
         }

         _collapsed = !_collapsed;
      }

      public void AddClickHandler()
      {
         // Removing first means repeated calls leave only one handler.
         _headerView.Click -= OnHeaderViewOnClick;
         _headerView.Click += OnHeaderViewOnClick;
      }

      public void RemoveClickHandler()
      {
         _headerView.Click -= OnHeaderViewOnClick;
      }

      public void AddContents(View v)
      {
         contents.AddView(v);
      }

      public void RemoveAllContents()
      {
         contents.RemoveAllViews();
      }
   }
}
