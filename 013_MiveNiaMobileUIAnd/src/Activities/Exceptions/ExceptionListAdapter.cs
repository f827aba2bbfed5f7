/*
 * Turns stored exceptions into list cells and passes each cell's send request out through the
 * SendException event. DefineListContainer creates and initializes the list container, and GetView
 * reuses cells of the right type and fills them by position.
 */
using System;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Data.Ares.ListContainers;

namespace MiveNia.Mobile.UI.And.Activities.Exceptions
{
	public class ExceptionListAdapter : BaseViewAdapter<StoredException>
	{
        public EventHandler<StoredExceptionEventArgs> SendException;
		
		public ExceptionListAdapter (Android.App.Activity context) : base (context)
		{
		}
			
		protected override void DefineListContainer ()
		{
			_listContainer = new ExceptionListContainer ();
			_listContainer.Init (null, null, false, LoadableMode.Edit, null, false);
		}
		
		public override Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			// A recycled view of any other type is replaced, and each new cell forwards its send
			// request to TriggerSendException.
			if (convertView is ExceptionCell == false)
			    convertView = new ExceptionCell (_context) { SendException = TriggerSendException };

			// A position at or beyond the container's size gets the cell back without new data.
			if (ListContainer.TotalSize <= position)
				return convertView;

            (convertView as ExceptionCell).ExceptionInfo = (ListContainer as ExceptionListContainer).GetExceptionAt (position);
			
			return convertView;
		}

        private void TriggerSendException(StoredException ex)
        {
            // The delegate is copied to a local first, so it cannot change between the null check
            // and the call.
            EventHandler<StoredExceptionEventArgs> handler = SendException;

            if (handler != null)
                handler(this, new StoredExceptionEventArgs(ex));
        }
	}

    public class StoredExceptionEventArgs : EventArgs
    {
        public StoredException Ex { get; set; }

        public StoredExceptionEventArgs(StoredException ex)
        {
            Ex = ex;
        }
    }
}
