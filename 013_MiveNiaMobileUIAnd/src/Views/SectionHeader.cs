/*
 * Header bar with an upper-cased label, an edit gear on the right and, when collapsible, expand
 * and collapse handles at both edges. IsEditing shows the gear and hides the right handle, which
 * shares the gear's right-aligned spot; otherwise the gear is Invisible and the right handle
 * shows. The constructor ends by setting IsEditing to false, so a new header starts in the
 * non-editing state.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    public class SectionHeader : RelativeLayout, IEditable
    {
      private HeaderLabel _label;

      private const int IMG_EXCLAPSE = Resource.Drawable.exclapse;
      private const int IMG_EDITGEAR = Resource.Drawable.edit_gear_disabled;

      private ImageView _editicon;
      private ImageView _exclapseRight;

      public string Text
      {
         get
         {
            return this._label.Text;
         }
         set
         {
            // Upper-cases on set, so the getter returns the upper-case form.
            this._label.Text = value.ToUpper();
         }
      }

      public bool IsEditing
      {
         get
         {
            return _editicon.Visibility == ViewStates.Visible;
         }
         set
         {
            // Invisible rather than Gone, so the gear keeps its place in the layout while
            // IsEditing reads false.
            this._editicon.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;

            // Only collapsible headers have a right handle; the left handle is never toggled.
            if (_exclapseRight != null)
               this._exclapseRight.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
         }
      }

      public bool IsReadOnly
      {
        get;set;
      }

      public SectionHeader(Context c, string title, bool collapsible = false) : base(c)
      {
         _label = new HeaderLabel(c, title);
         var textparams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
         _label.LayoutParameters = textparams;
         AddView(_label);

         _editicon = new ImageView(c);
         _editicon.SetImageResource(IMG_EDITGEAR);

         var editParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
         editParams.AddRule(LayoutRules.AlignParentRight);
         _editicon.LayoutParameters = editParams;
         
         AddView(_editicon);

         if (collapsible)
            AddExclapseHandles(c);

         IsEditing = false;
      }

      private void AddExclapseHandles(Context c)
      {
         AddView(Exclapse(c, LayoutRules.AlignParentLeft));
         this._exclapseRight = Exclapse(c, LayoutRules.AlignParentRight);
         AddView(this._exclapseRight);
      }

      /// <summary>
      /// Each handle gets a generated id and 3 dp padding on every side except the bottom.
      /// </summary>
      private ImageView Exclapse(Context c, LayoutRules alignment)
      {
         int padding = AndroidUtils.dp_to_px(c, 3);
         ImageView handle = new ImageView(c)
         {
            Id = AndroidUtils.GetViewId()
         };
         handle.SetImageResource(IMG_EXCLAPSE);
         handle.SetPadding(padding, padding, padding, 0);
         var handleParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
         handleParams.AddRule(alignment);
         handle.LayoutParameters = handleParams;
         return handle;
      }
   }
}
