/*
 * Builds a white summary card with a title row, a caption row, an optional row of labelled
 * properties, a status line and a caller-supplied bottom view. A red backorder label and side bar
 * sit to its left, and an edit-gear overlay sits on top. The constructor assembles the whole view
 * tree once; the public properties then only change text, children and visibility on those fixed
 * containers. Text setters go through SetText, so empty values collapse their label instead of
 * leaving a blank line. Padding changes go through SetRootLayoutPadding, which raises each side to
 * the minimums stored by SetMinimumRootLayoutPadding, so IsEditing and the minimum setter act on
 * the same padding.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;
using System;
using System.Collections.Generic;
using Android.Views.Animations;

namespace MiveNia.Mobile.UI.And.Views
{
    /// <summary>
    /// Derives from FrameLayout, so the icon layout added after the card is drawn over it.
    /// </summary>
    public class BOSummaryView : FrameLayout, IEditable
   {
      private const int IMG_EDITGEAR = Resource.Drawable.edit_gear_disabled;

      /// <summary>
      /// Chosen once in the constructor. It decides which property view AddProperty creates, and
      /// for PR it stacks the caption row and the property row vertically instead of horizontally.
      /// </summary>
      public enum PropViewType { PR, TL, BB }

      private readonly PropViewType _propViewType;

      private TitleLabel _title;
      protected CaptionLabel _caption;

      private MonoLabel _suppTop;
      private MonoLabel _suppBot;

      private MonoLabel _status;

      /// <summary>
      /// Holds whatever SuppBotView is set to. It sits beside the caption in the second row and is
      /// Gone while empty.
      /// </summary>
      protected FrameLayout _suppBotView;

      private RelativeLayout _botView;

      private LinearLayout _topRow;
      private LinearLayout _botrow;

      private LinearLayout _propertyRow;
      /// <summary>
      /// Flipped before each new PR row is created, so newly created rows alternate their gray
      /// flag.
      /// </summary>
      private bool _gray = false;

      /// <summary>
      /// Keyed by label, so a repeated AddProperty updates the existing view instead of adding a
      /// second one.
      /// </summary>
      private Dictionary<string, IPropertyView> _extraProperties = new Dictionary<string, IPropertyView>();

      private LinearLayout _rootLayout;

      /// <summary>
      /// Overlay holding only the edit gear; its visibility is what IsEditing reports.
      /// </summary>
      private RelativeLayout _iconLayout;

      private ImageView _editicon;

      private MonoLabel _backorderLabel;
      private View _backorderIndicator;

      /// <summary>
      /// Horizontal outer row holding, in order, the backorder label, the backorder side bar and
      /// the card itself.
      /// </summary>
      private LinearLayout _rooterLayout;

      /// <summary>
      /// Read only by the constructor, to choose the framed padding and border.
      /// </summary>
      private bool _isFramed;

      public String Title
      {
         get
         {
            return _title.Text;
         }
         set
         {
            SetText(_title, value);
         }
      }

      public TitleLabel LblTitle
      {
         get { return this._title; }
      }

      public string Caption
      {
         get
         {
            return _caption.Text;
         }
         set
         {
            SetText(_caption, value);
         }
      }

      public CaptionLabel LblCaption
      {
         get { return this._caption; }
      }

      public String SuppTop
      {
         get
         {
            return _suppTop.Text;
         }
         set
         {
            SetText(_suppTop, value);
         }
      }

      public String SuppBot
      {
         get
         {
            return _suppBot.Text;
         }
         // Setting the text also installs the supplementary label as the bottom-row view,
         // replacing anything set through SuppBotView. The container becomes visible even for
         // blank text; only the label inside it is hidden.
         set
         {
            SetText(_suppBot, value);
            SuppBotView = _suppBot;
         }
      }

      public View SuppBotView
      {
         get
         {
            return _suppBotView;
         }
         set
         {
            // Clearing first keeps at most one child in the container; null leaves it empty and
            // Gone.
            _suppBotView.RemoveAllViews();
            _suppBotView.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;

            if (value != null)
            {
               _suppBotView.AddView(value);
            }
         }
      }

      public View BotView
      {
         get
         {
            return _botView;
         }
         set
         {
            // Unlike SuppBotView, null only hides the container and leaves its current child in
            // place; a non-null value replaces the child.
            this._botView.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;

            if (value != null)
            {
               this._botView.RemoveAllViews();
               this._botView.AddView(value);
            }
         }
      }

      public bool ShowBackorderIndicator
      {
         get
         {
            return _backorderIndicator.Visibility == ViewStates.Visible ? true : false;
         }
         set
         {
            this._backorderIndicator.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
         }
      }

      public bool ShowBackorderLabel
      {
         get
         {
            return _backorderLabel.Visibility == ViewStates.Visible ? true : false;
         }
         set
         {
            this._backorderLabel.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
         }
      }

      public string Status
      {
         get
         {
            return _status.Text;
         }
         set
         {
            SetText(_status, value);
         }
      }

      /// <summary>
      /// isFramed swaps the border and padding after the tree is built, and proptype defaults to
      /// TL. shouldUseWiderCaption gives the caption weight 3 against the supplementary container's
      /// weight 1, so the caption takes three quarters of the row instead of half.
      /// </summary>
      public BOSummaryView(Context context,
                           bool isFramed,
                           PropViewType proptype = PropViewType.TL,
                           bool shouldUseWiderCaption = false) : base(context)
      {
         Background = new ColorDrawable(Color.White);

         DrawingCacheBackgroundColor = Color.White;

         // Kept for IsEditing, which converts dp to pixels after construction.
         _context = context;

         _rootLayout = new LinearLayout(context) { LayoutParameters = LayoutParamsFactory.New(true, false) };
         
         _propViewType = proptype;
         
         _rootLayout.SetBackgroundResource(Resource.Drawable.white_rounded_bordered_rect);
         // Ten dp in pixels, used both as the card's padding and as the width of the backorder
         // side bar.
         int padding = AndroidUtils.dp_to_px(context, 10);
         _rootLayout.SetPadding(padding, padding, padding, padding);
         _rootLayout.Orientation = Orientation.Vertical;

         _iconLayout = new RelativeLayout(context);

         _editicon = new ImageView(context);
         _editicon.SetImageResource(IMG_EDITGEAR);

         var editParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
         editParams.AddRule(LayoutRules.AlignParentRight);
         _editicon.LayoutParameters = editParams;
         
         this._iconLayout.Visibility = ViewStates.Gone;
         // The gear itself stays visible; the editing state is shown or hidden on its parent
         // _iconLayout alone.
         this._editicon.Visibility = ViewStates.Visible; 

         _isFramed = isFramed;

         _backorderLabel = new MonoLabel(context, "!");
         _backorderLabel.Gravity = Android.Views.GravityFlags.Center;
         _backorderLabel.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent, 0f);
         _backorderLabel.SetTextColor(Color.Red);
         _backorderLabel.SetBackgroundResource(Resource.Drawable.backorder_border);
         _backorderLabel.Visibility = ViewStates.Gone;
         _backorderLabel.SetTextSize(Android.Util.ComplexUnitType.Pt, 10);
         // Height is three times the text size in pixels, so the "!" sits centred in a box taller
         // than one line while the width wraps the text.
         _backorderLabel.SetHeight((int)_backorderLabel.TextSize * 3);

         _title = new TitleLabel(context, null) { LayoutParameters = LayoutParamsFactory.New(true, false) };

         // Zero width with a weight lets the row split the space: weight 1 against the container's
         // 1 gives half each, and weight 3 gives the caption three quarters. The caption stays on
         // one line and ends in an ellipsis when it is too long.
         _caption = new CaptionLabel(context, null) { LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, shouldUseWiderCaption ? 3 : 1), Ellipsize = TextUtils.TruncateAt.End };
         _caption.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
         _caption.SetLines(1);

         // Supplementary and status labels start Gone and appear only once SetText receives
         // non-blank text.
         _suppTop = new MonoLabel(context, null) { Visibility = ViewStates.Gone, Gravity = GravityFlags.Right, LayoutParameters = LayoutParamsFactory.New(true, false) };
         _suppBot = new MonoLabel(context, null) { Visibility = ViewStates.Gone, Gravity = GravityFlags.Right, LayoutParameters = LayoutParamsFactory.New(true, false) };

         _status = new MonoLabel(context, null) { Visibility = ViewStates.Gone, Gravity = GravityFlags.Center, LayoutParameters = LayoutParamsFactory.New(true, false) } ;
         _status.SetTextColor(Color.Red);

         _suppBotView = new FrameLayout(context)
         {
            Visibility = ViewStates.Gone,
            LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1f)
         };
         _suppBotView.SetForegroundGravity(GravityFlags.Right);

         _botView = new RelativeLayout(context) { LayoutParameters = LayoutParamsFactory.New(true, false) };
         _botView.SetHorizontalGravity(GravityFlags.Left);

         _topRow = new LinearLayout(context) { LayoutParameters = LayoutParamsFactory.New(true, false, ViewGroup.LayoutParams.MatchParent) };
         // PR stacks the caption and supplementary view vertically; TL and BB keep them side by
         // side.
         _botrow = new LinearLayout(context) { LayoutParameters = LayoutParamsFactory.New(true, false, ViewGroup.LayoutParams.MatchParent), Orientation = this._propViewType == PropViewType.PR ? Orientation.Vertical : Orientation.Horizontal };

         _propertyRow = new LinearLayout(context) { LayoutParameters = LayoutParamsFactory.New(true, false, ViewGroup.LayoutParams.MatchParent), Orientation = this._propViewType == PropViewType.PR ? Orientation.Vertical : Orientation.Horizontal };
            
         _iconLayout.AddView(_editicon);
         
         _topRow.AddView(_title);
         _topRow.AddView(_suppTop);

         this._rooterLayout = new LinearLayout(context);
         this._rooterLayout.Orientation = Orientation.Horizontal;
         this._rooterLayout.AddView(_backorderLabel);         

         _botrow.AddView(_caption);
         _botrow.AddView(_suppBotView);

         _rootLayout.AddView(_topRow);
         _rootLayout.AddView(_botrow);
         _rootLayout.AddView(_propertyRow);

         // Status and the bottom view come after the property row, so properties added later still
         // appear above them.
         _rootLayout.AddView(_status);
         _rootLayout.AddView(_botView);

         _backorderIndicator = new View(context) { LayoutParameters = LayoutParamsFactory.New(false, true, 2) };
         // Width is overwritten with the 10 dp padding, and the minimum width holds it there.
         _backorderIndicator.LayoutParameters.Width = padding;
         _backorderIndicator.SetMinimumWidth(padding);
         _backorderIndicator.SetBackgroundColor(Color.Red);
         _backorderIndicator.Visibility = ViewStates.Gone;
         this._rooterLayout.AddView(_backorderIndicator);
         this._rooterLayout.AddView(_rootLayout);
         // Added after the outer row, so the FrameLayout draws the right-aligned edit gear on top
         // of the card.
         this.AddView(_rooterLayout);
         this.AddView(_iconLayout);

         if (_isFramed)
         {
            // Framed cards replace the 10 dp padding with fixed pixel values that are much larger
            // at top and bottom, and use the backorder border instead of the rounded white
            // rectangle.
            _rootLayout.SetPadding(10, 80, 10, 80);
            _rootLayout.SetBackgroundResource(Resource.Drawable.backorder_border);
         }
      }

      public void BoldCaption()
      {
         _caption.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
      }

      /// <summary>
      /// Takes effect only for PR cards, whose rows are PropertyRow; an unknown label or any other
      /// property view type is ignored.
      /// </summary>
      public void BoldPropertyRow(string label)
      {
         if (this._extraProperties.ContainsKey(label))
         {
            if (this._extraProperties[label] is PropertyRow)
            {
               ((PropertyRow)this._extraProperties[label]).IsBold = true;
            }
         }
      }

      public void SetTitleColor(Color color)
      {
         this._title.SetTextColor(color);
      }

      public void SetSuppTopColor(Color color)
      {
         this._suppTop.SetTextColor(color);
      }
      
      public void SetBotViewGravity(GravityFlags flags)
      {
         this._botView.SetGravity(flags);
      }

      /// <summary>
      /// Null means no minimum for that side. The values are stored so that later padding changes,
      /// such as from IsEditing, are still clamped.
      /// </summary>
      private int? _minimumRootLayoutLeftPadding;
      private int? _minimumRootLayoutTopPadding;
      private int? _minimumRootLayoutRightPadding;
      private int? _minimumRootLayoutBottomPadding;

      /// <summary>
      /// Re-applies the current padding through the clamp, so a raised minimum takes effect at
      /// once. Lowering or clearing a minimum does not shrink padding that was already raised: a
      /// left padding of 15 reached through a minimum of 15 stays at Max(15, 0) = 15 after the
      /// minimum is cleared.
      /// </summary>
      public void SetMinimumRootLayoutPadding(int? left = null, int? top = null, int? right = null, int? bottom = null)
      {
         _minimumRootLayoutLeftPadding = left;
         _minimumRootLayoutTopPadding = top;
         _minimumRootLayoutRightPadding = right;
         _minimumRootLayoutBottomPadding = bottom;

         SetRootLayoutPadding(_rootLayout.PaddingLeft, _rootLayout.PaddingTop, _rootLayout.PaddingRight, _rootLayout.PaddingBottom);
      }

      /// <summary>
      /// Each side is the larger of the requested value and its minimum. For example, a top of 10
      /// with a top minimum of 20 yields 20, and with no minimum yields 10.
      /// </summary>
      private void SetRootLayoutPadding(int left, int top, int right, int bottom)
      {
         int l = Math.Max(left, _minimumRootLayoutLeftPadding ?? 0);
         int t = Math.Max(top, _minimumRootLayoutTopPadding ?? 0);
         int r = Math.Max(right, _minimumRootLayoutRightPadding ?? 0);
         int b = Math.Max(bottom, _minimumRootLayoutBottomPadding ?? 0);
         _rootLayout.SetPadding(l, t, r, b);
      }

      /// <summary>
      /// Creates a view only the first time a label is seen and appends it to the property row in
      /// call order. The last line then sets the value for new and existing labels alike, so
      /// repeating a label just updates its text.
      /// </summary>
      public void AddProperty(string label, string val)
      {
         if (!_extraProperties.ContainsKey(label))
         {
            if (this._propViewType == PropViewType.BB)
            {
               var prop = new BBProperty(this.Context, label, val) { LayoutParameters = LayoutParamsFactory.New(true, false) };
               _extraProperties[label] = prop;
               _propertyRow.AddView(prop);
            }
            else if (this._propViewType == PropViewType.TL)
            {
               var prop = new TwoLineProperty(this.Context, label, val) { LayoutParameters = LayoutParamsFactory.New(true, false) };
               _extraProperties[label] = prop;
               _propertyRow.AddView(prop);
            }
            else if (this._propViewType == PropViewType.PR)
            {
               // The first PR row created gets gray true, the second false, and so on.
               _gray = !_gray;
               var prop = new PropertyRow(this.Context, label, val, this._gray);
               _extraProperties[label] = prop;
               _propertyRow.AddView(prop);
            }
         }
         
         _extraProperties[label].Value = val;
      }

      /// <summary>
      /// Null or whitespace text hides the label. Null is stored as an empty string, while
      /// whitespace is kept as given but stays hidden.
      /// </summary>
      private void SetText(TextView lbl, string txt)
      {
         lbl.Visibility = string.IsNullOrWhiteSpace(txt) ? ViewStates.Gone : ViewStates.Visible;
         lbl.Text = txt ?? string.Empty;
      }

      private Context _context;

      public bool IsEditing
      {
         get { return this._iconLayout.Visibility == ViewStates.Visible; }
         set
         {
            this._iconLayout.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            // Top and bottom padding become 30 dp while editing and 10 otherwise; left and right
            // are set to 10 raw pixels rather than the constructor's 10 dp. The getter is read
            // after the visibility change, so it already reflects the new value, and the stored
            // minimums still apply.
            this.SetRootLayoutPadding(10, this.IsEditing ? AndroidUtils.dp_to_px(this._context, 30) : 10, 10, this.IsEditing ? AndroidUtils.dp_to_px(this._context, 30) : 10);
         }
      }

      public bool IsReadOnly
      {
        get;set;
      }
   }
}
