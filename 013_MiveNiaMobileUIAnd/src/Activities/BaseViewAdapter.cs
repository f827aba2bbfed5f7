/*
 * Adapter bases that serve an IListContainer to Android views: the count is the container's
 * TotalSize, items come from GetAt, and an item's id is its position. The container is built
 * lazily by the subclass's DefineListContainer on first read of ListContainer, which also hooks
 * its refresh events to PreRefresh and PostRefresh. The generic variant adds a typed list of the
 * loaded items.
 */
namespace MiveNia.Mobile.UI.And.Activities {
    using System.Collections.Generic;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using global::MiveNia.Data.Ares.ListContainers;
    using Java.Lang;

    public abstract class BaseViewAdapter : BaseAdapter {
        protected Activity _context;
        protected LayoutInflater Inflater { get; set; }
        protected IListContainer _listContainer;

        protected BaseViewAdapter(Activity context) {
            _context = context;
            Inflater = LayoutInflater.From(_context);
        }

        public override int Count { get { return ListContainer.TotalSize; } }
        public override Object GetItem(int position) { return ListContainer.GetAt(position); }
        public override long GetItemId(int position) { return position; }

        protected abstract void DefineListContainer();

        public IListContainer ListContainer {
            get {
                // DefineListContainer must assign _listContainer; the hooks are attached only on
                // this lazy path, so a container passed to the setter gets none.
                if (_listContainer == null) {
                    DefineListContainer();
                    _listContainer.WillRefreshData += PreRefresh;
                    _listContainer.DidRefreshData += PostRefresh;
                }
                return _listContainer;
            }
            set {
                _listContainer = value;
            }
        }

        public virtual void PreRefresh() { }

        public virtual void PostRefresh() { }

        public virtual void CancelLoadTasks() { }
    }

    public abstract class BaseViewAdapter<TBO> : BaseViewAdapter where TBO : new() {
        protected BaseViewAdapter(Activity context) : base(context) { }

        public List<TBO> GetItemList() {
            // Returns a new empty list when nothing is loaded; otherwise items not of type TBO are
            // dropped.
            return ListContainer.Count == 0 ? new List<TBO>() : ListContainer.GetItems().OfType<TBO>().ToList();
        }
    }

}
