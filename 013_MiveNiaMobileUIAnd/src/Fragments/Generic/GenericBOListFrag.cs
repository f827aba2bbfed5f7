/*
 * Base class for list fragments that page business objects of type T through a data-puller
 * container. Subclasses supply the fetcher, the id columns, an optional sort and optional
 * serializable columns, and DefineListContainer builds the container from them.
 * GenericListContainer casts the container back to its typed form, or returns null if it has
 * another type. The puller's state is written into the bundle on save and read back when the
 * fragment is recreated.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using System.Collections.Generic;
using Android.OS;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    public abstract class GenericBOListFrag<T, U> : BOListFrag
        where T : BusinessObj, new()
        where U : BusinessObjList<T>, new()
    {
        protected abstract DataFetcher Fetcher { get; }

        protected abstract List<BusinessColumn> IdCols { get; }

        protected virtual string SortString { get { return string.Empty; } }
        public DataPullerListContainer<T, U> GenericListContainer
        {
            get
            {
                if (this.ListContainer is DataPullerListContainer<T, U>)
                    return this.ListContainer as DataPullerListContainer<T, U>;
                else
                    return null;
            }
        }
        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (bundle != null)
            {
                // The puller is initialized with no arguments first, so LoadFromBundle then fills
                // it from the saved state.
                this.GenericListContainer.InitDataPuller(null, null);
                this.GenericListContainer.DataPuller.LoadFromBundle(bundle);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            if (this.GenericListContainer != null)
                this.GenericListContainer.DataPuller.SaveToBundle(outState);
        }

        protected override void DefineListContainer()
        {
            this._listContainer = new GenericDataPullerListContainer<T, U>(this.Fetcher, this.IdCols, null, null, this.SerializableColumns);
            // A blank or whitespace sort string leaves the container's own sort unchanged.
            if (!string.IsNullOrWhiteSpace(this.SortString))
                this.ListContainer.SortString = this.SortString;
        }

        /// <summary>
        /// Null by default; it is handed to the container in DefineListContainer.
        /// </summary>
        protected virtual List<BusinessColumn> SerializableColumns { get { return null; } }
    }
}
