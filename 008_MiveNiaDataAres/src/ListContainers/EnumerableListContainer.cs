/*
 * Exposes an in-memory BOCollection as a list container with no sortable or identifier columns.
 * Refreshing runs the optional RefAction delegate and waits on its task. Positional reads
 * materialise the collection with ToList on each call.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Data.Ares.ListContainers
{
    public class EnumerableListContainer<TBO> : BaseListContainer, IEnumerableListContainer where TBO : new()
    {
        public IEnumerable<TBO> BOCollection { get; set; }

        public Func<Task> RefAction { get; set; }

        public EnumerableListContainer()
        { }

        public EnumerableListContainer(Func<Task> refAction)
        {
            RefAction = refAction;
        }

        public override void DefineSortableColumns()
        { }

        public override void DefineIdentifierColumns()
        { }

        protected override void RefreshDataAction(SqlWhere w, string sort)
        {
            if (RefAction != null)
            {
                RefreshDataTask = RefAction();
                // Blocks for at most 10000 ms; if the task has not finished by then, the refresh
                // carries on and DidRefreshData still fires.
                RefreshDataTask.Wait(10000);
            }
        }

        public override async Task RefreshDataAsync(CancellationToken cancellationToken, SqlWhere w, string sort)
        {
            if (RefAction != null)
            {
                RefreshDataTask = RefAction();
            }

            // Without a RefAction, any task left from an earlier refresh is awaited again.
            if (RefreshDataTask != null)
            {
                await RefreshDataTask;
            }
        }

        public override BusinessObj GetAt(int position)
        {
            var item = BOCollection.ToList()[position];
            // Items that are not BusinessObj yield null here; GetObjectAt returns them as they
            // are.
            if (item is BusinessObj)
                return item as BusinessObj;

            return null;
        }

        public override object GetObjectAt(int position)
        {
            return BOCollection.ToList()[position];
        }

        public int GetSize()
        {
            // A null collection counts as zero; Count and TotalSize are the same number.
            return BOCollection == null ? 0 : BOCollection.Count();
        }

        public override int Count
        {
            get { return this.GetSize(); }
        }

        public override int TotalSize
        {
            get { return this.GetSize(); }
        }

        public override IEnumerable GetItems()
        {
            return BOCollection;
        }
    }
}
