/*
 * Renders the same cached item state into list-style cells instead of grid cells, reusing the base
 * adapter's quantity delegates, holder cache and image fetch. Unlike the grid version, every image
 * branch also sets the cell quantity from GetQtyForItem. No loading text or image visibility is
 * touched, and with images off only the quantity is refreshed.
 */
#region Using Directives

using Android.App;
using Android.Views;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.SharedConstants;

#endregion

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
	public abstract class ItemListViewAdapter<TBO> : ItemBaseViewAdapter<TBO> where TBO : new()
	{
		protected ItemListViewAdapter(Android.App.Activity context, bool shouldAcceptNegativeItemQuantity = false)
			: base(context, shouldAcceptNegativeItemQuantity)
		{

		}

		public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
		{
			// Grid cells are not reused here; only list cells are recycled.
			if (!(convertView is ItemListViewCell))
			{
				convertView = new ItemListViewCell(_context);
			}

			if (ListContainer.TotalSize <= position)
			{
				return convertView;
			}

			this.SetupView(position, convertView);
			return convertView;
		}

		public override void SetupView(int position, View view)
		{
			TBO item = (TBO)ListContainer.GetObjectAt(position);
			ItemListViewCell cell = view as ItemListViewCell;
			string holderNum = this.GetHolderNumForItem(item);

			ItemHolder holder = Helper.CachedItems.ContainsKey(holderNum) ? Helper.CachedItems[holderNum] : null;
			cell.Populate(item, holder != null ? holder.AddEnabled : false);
			cell.SetQtyToDataSource = new ItemListViewCell.SetQtyToDataSourceDelegate(SetQtyForItem);
			cell.IncQtyInDataSource = new ItemListViewCell.IncQtyInDataSourceDelegate(IncQtyForItem);
			cell.SetQuickPickAddSource = new ItemListViewCell.SetQuickPickAddSourceDelegate(SetQuickPickAdd);

			if (LoadImages)
			{
				// Same three-way choice as the grid adapter: a finished image, a fetch in
				// progress, or a new fetch.
				if (holder != null && holder.ImageFetchTask != null && holder.ImageFetchTask.IsCompleted && holder.TaskFinished)
					this.PopulateCellForFoundImage(cell, item, holder.AddEnabled);
				else if (holder != null && holder.ImageFetchTask != null && !holder.ImageFetchTask.IsCompleted)
					PopulateCellForImageBeingFetched(cell, item);
				else
					HandleUncachedItemImageCell(cell, item);
			}
			else
				cell.Quantity = this.GetQtyForItem(item);
		}

		private void PopulateCellForFoundImage(ItemListViewCell cell, TBO item, bool addEnabled)
		{
			string holderNum = this.GetHolderNumForItem(item);

			cell.Populate(item, addEnabled);
			cell.ItemImage = Helper.CachedItems[holderNum].Image.StoredImage;
			cell.Quantity = GetQtyForItem(item);
		}

		private void PopulateCellForImageBeingFetched(ItemListViewCell cell, TBO item)
		{
			cell.ItemImage = null;
			cell.Quantity = GetQtyForItem(item);
		}

		private void HandleUncachedItemImageCell(ItemListViewCell cell, TBO item)
		{
			PopulateCellForImageBeingFetched(cell, item);
			cell.Quantity = GetQtyForItem(item);

			// Starts the same background load as the grid adapter, keyed by holder number, so the
			// image appears after the list is refreshed.
			BeginFetchItemImage(item);
		}
	}
}
