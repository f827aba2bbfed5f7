/*
 * Base for each edit-list holder: it keeps one edit definition, the row view built by the
 * subclass's GetView, and an optional caption label. Init binds the definition and subscribes
 * DefOnRefreshUI to its RefreshUI event; subclasses override that handler to copy the new value
 * into their controls. Def, IsReadOnly and DefType read through to the definition, so they need a
 * constructor with a def, or Init, first.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists.Holders
{
    /// <summary>
    /// Derives from Java.Lang.Object so subclasses can implement Java listener interfaces and be
    /// handed to Android as callbacks.
    /// </summary>
    public abstract class EditHolder<TDefType> : Java.Lang.Object, IEditHolder
		where TDefType : IEditDef
	{
		protected TextView _lblCaption;
		protected View _view;
		protected TDefType _def;

        public abstract View GetView(Context context, ViewGroup parent);

	    public IEditDef Def
	    {
            get { return _def; }
	    }
		
		public bool IsReadOnly
		{
            get { return _def.IsReadOnly; }
		}
		
		public System.Type DefType
		{
			get { return _def.DefType; }
		}

        public EditHolder() : base()
		{
		}

        public EditHolder(TDefType def)
		{
            this.Init(def);
		}

        public void Init(IEditDef def)
        {
            _def = (TDefType)def;
            // Removing the handler first stops a repeated Init with the same definition from
            // subscribing it twice.
            _def.RefreshUI -= DefOnRefreshUI;
            _def.RefreshUI += DefOnRefreshUI;
        }

        public virtual void CommitChanges()
        {

        }
        protected virtual void DefOnRefreshUI(object sender, EditDefUpdateEventArgs editDefUpdateEventargs)
        {
            // With LockCaption set, the caption is written only while the label is still blank, so
            // a caption shown once is kept.
            if(_lblCaption != null && (!_def.LockCaption || string.IsNullOrWhiteSpace(_lblCaption.Text)))
            {
                _lblCaption.Text = _def.Caption;
            }
        }

        public virtual void ClearEvents()
        {
        }
	}
}
