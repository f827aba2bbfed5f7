/*
 * Backs a sales-document item grid. Each row's item is drawn into an ItemGridViewCell, while
 * per-item state (quantity, add flag, pricing arguments, image and its fetch task) lives in
 * Helper.CachedItems, keyed by holder number. GetView recycles or creates a cell and calls
 * SetupView. SetupView reads the holder, gives the cell delegates that write edits back into that
 * cache, and chooses an image path. A missing image starts a background load, limited to four at a
 * time, which stores the bitmap in the holder and a shared cache, then refreshes the list on the
 * UI thread. GetItemsForAddition later turns the cached quantities into the items to add.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using Utils = MiveNia.Core.Misc.Utils;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.SharedConstants;

#endregion

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
	/// <summary>
	/// Subclasses supply the item number and description. The holder number defaults to the item
	/// number and is the key into every cache here, so rows with the same holder number share
	/// quantity, add flag and image.
	/// </summary>
	public abstract class ItemBaseViewAdapter<TBO> : BaseViewAdapter<TBO> where TBO : new()
	{
		private TaskScheduler _scheduler;
		protected TaskFactory _factory;
		/// <summary>
		/// Caps concurrent image loads at four; each fetch waits on it before loading and releases
		/// it in a finally block.
		/// </summary>
		private SemaphoreSlim _imageSemaphore = new SemaphoreSlim(4, 4);
		private CancellationTokenSource _cancelTokenSource = new CancellationTokenSource();

		/// <summary>
		/// Invoked through the IsEditing setter each time the helper raises SetEditing; nothing is
		/// raised while no handler is attached.
		/// </summary>
		public EventHandler<bool> SetIsUpdatingPrice;

		protected ItemBaseViewAdapter(Activity context, bool shouldAcceptNegativeItemQuantity = false)
			: base(context)
		{
			_scheduler = TaskScheduler.Default;
			_factory = new TaskFactory(_scheduler);
			_cancelTokenSource = new CancellationTokenSource();

			this.Helper = new ItemCollectionHelper();
			// Routes the helper's editing signal into IsEditing, which forwards the value to
			// SetIsUpdatingPrice.
			this.Helper.SetEditing += new System.Action<bool>(SetEditing);
			this.LoadImages = true;
			this.ShouldAcceptNegativeItemQuantity = shouldAcceptNegativeItemQuantity;
		}

		void SetEditing(bool isEditing)
		{
			this.IsEditing = isEditing;
		}

		protected abstract string GetItemNumForItem(TBO item);

		protected abstract string GetDescForItem(TBO item);

		protected virtual string GetHolderNumForItem(TBO item)
		{
			return GetItemNumForItem(item);
		}

		/// <summary>
		/// Returns 0 unless overridden; the value only feeds the ItemID of the per-item pricing
		/// arguments.
		/// </summary>
		protected virtual int GetItemIdForItem(TBO item)
		{
			return 0;
		}

#pragma warning disable CS0169 // The field 'ItemBaseViewAdapter<TBO>._previousTotalPrice' is never used
		private decimal _previousTotalPrice;
#pragma warning restore CS0169 // The field 'ItemBaseViewAdapter<TBO>._previousTotalPrice' is never used
#pragma warning disable CS0169 // The field 'ItemBaseViewAdapter<TBO>._previousErrorMessage' is never used
		private string _previousErrorMessage;
#pragma warning restore CS0169 // The field 'ItemBaseViewAdapter<TBO>._previousErrorMessage' is never used

		public ItemCollectionHelper Helper;
		public bool LoadImages { get; set; }

		protected bool IsEditing { set { if (SetIsUpdatingPrice != null) SetIsUpdatingPrice(this, value); } }

		public bool ShouldAcceptNegativeItemQuantity { get; private set; }

		/// <summary>
		/// Loader for item images outside demo mode: it takes the item number and returns raw bytes
		/// or null, and subclasses can replace it with another source.
		/// </summary>
		protected virtual System.Func<string, byte[]> LoadItemImageFunc
		{
			get
			{
				return CachedImageController.Instance.LoadImage;
			}
		}

		public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
		{
			// A recycled view is reused only if it is already a grid cell; anything else is
			// replaced.
			if (!(convertView is ItemGridViewCell))
			{
				convertView = new ItemGridViewCell(_context);
			}

			// Positions at or beyond the container's total size get an unpopulated cell instead of
			// an out-of-range lookup.
			if (ListContainer.TotalSize <= position)
			{
				return convertView;
			}

			this.SetupView(position, convertView);
			return convertView;
		}

		public virtual void SetupView(int position, View view)
		{
			TBO item = (TBO)ListContainer.GetObjectAt(position);
			ItemGridViewCell cell = view as ItemGridViewCell;
			string holderNum = this.GetHolderNumForItem(item);

			// The holder may not exist yet; then the add flag defaults to false and the image
			// branch below starts a fetch.
			ItemHolder holder = Helper.CachedItems.ContainsKey(holderNum) ? Helper.CachedItems[holderNum] : null;
			cell.Populate(item, holder != null ? holder.AddEnabled : false);
			// The cell writes quantity edits, increments and add toggles back through these
			// delegates, so its state ends up in Helper.CachedItems.
			cell.SetQtyToDataSource = new ItemGridViewCell.SetQtyToDataSourceDelegate(SetQtyForItem);
			cell.IncQtyInDataSource = new ItemGridViewCell.IncQtyInDataSourceDelegate(IncQtyForItem);
			cell.SetQuickPickAddSource = new ItemGridViewCell.SetQuickPickAddSourceDelegate(SetQuickPickAdd);
			cell.Quantity = this.GetQtyForItem(item);

			if (LoadImages)
			{
				// The image counts as ready only when the task has completed and
				// SetItemImage/SetCategoryImage has set TaskFinished. The fetch task can
				// complete without the image having been stored if the load fails.
				if (holder != null && holder.ImageFetchTask != null && holder.ImageFetchTask.IsCompleted && holder.TaskFinished)
				{
					this.PopulateCellForFoundImage(cell, item, holder.AddEnabled);
				}
				else if (holder != null && holder.ImageFetchTask != null && !holder.ImageFetchTask.IsCompleted)
				{
					this.PopulateCellForImageBeingFetched(cell, item);
				}
				else
				{
					// Reached when there is no holder, no task, or a completed task whose attempt
					// never set TaskFinished (for example after an exception), so a new fetch is
					// started.
					this.HandleUncachedItemImageCell(cell, item);
				}
			}
			else
			{
				// Without images the cell shows only the description and hides the image area.
				cell.ItemDescription = this.GetDescForItem(item);
				cell.SetImageVisible(false);
			}
		}

		private void PopulateCellForFoundImage(ItemGridViewCell cell, TBO item, bool addEnabled)
		{
			string holderNum = this.GetHolderNumForItem(item);

			cell.Populate(item, addEnabled);
			// Indexing assumes the holder exists; SetupView only calls this once TaskFinished is
			// set, which happens after the image was stored.
			cell.ItemImage = Helper.CachedItems[holderNum].Image.StoredImage;
			cell.SetImageVisible(Helper.CachedItems[holderNum].Image.ImageExists);
		}

		private void PopulateCellForImageBeingFetched(ItemGridViewCell cell, TBO item)
		{
			cell.ItemDescription = ResourceMessages.LoadingData;
			cell.ItemImage = null;
			cell.SetImageVisible(false);
		}

		private void HandleUncachedItemImageCell(ItemGridViewCell cell, TBO item)
		{
			this.PopulateCellForImageBeingFetched(cell, item);
			this.BeginFetchItemImage(item);
		}

		public void ResetQtys()
		{
			_context.RunOnUiThread(() =>
			{
				// Runs only while a search query is set. Cached items whose item number does not
				// contain the query get quantity 0; for example, query "AB" keeps "AB12" and
				// zeroes "CD34".
				if (ListContainer.SearchQuery != null)
					Helper.CachedItems.Values
					  .Where(item => !item.ItemNumber.Contains(ListContainer.SearchQuery))
					  .ToList()
					  .ForEach(item => { item.Qty = 0; });
			});
		}

		public override void PreRefresh()
		{
			base.PreRefresh();
		}

		public override void PostRefresh()
		{
			base.PostRefresh();
			// Quantities are adjusted only after the base refresh has run.
			this.ResetQtys();
		}

		protected void BeginFetchItemImage(TBO item)
		{
			string itemNum = this.GetItemNumForItem(item);
			string holderNum = GetHolderNumForItem(item);
			int itemId = GetItemIdForItem(item);

			Task task;

			// Category holders take the category image path; every other item is fetched as an
			// item image.
			if (item is Mobile.PresenterLogic.Holders.QuickPickCategoryHolder)
				task = GetImageForCategory(item);
			else
				task = GetImageForItem(item);

			// An existing holder keeps its quantity, add flag and image and only receives the new
			// task; a new holder starts at quantity 0 with no image.
			Helper.CachedItems.AddOrUpdate(holderNum, new ItemHolder(itemNum, 0, null, new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, itemNum, itemId)) { ImageFetchTask = task }, (key, oldValue) =>
			  {
				  oldValue.ImageFetchTask = task;

				  return oldValue;
			  });
		}

		public Mobile.PresenterLogic.Pricing.PricingArgs ItemPricingArgs { get; set; }

		protected virtual int GetQtyForItem(TBO item)
		{
			var holderNum = GetHolderNumForItem(item);
			// A cached holder wins even when its quantity is 0. Only items with no holder fall
			// back to the quick-pick default quantity, and other types get 0.
			if (Helper.CachedItems.ContainsKey(holderNum)) return Helper.CachedItems[holderNum].Qty;

			var quickPickItemHolder = item as Mobile.PresenterLogic.Holders.QuickPickItemHolder;
			if (quickPickItemHolder == null) return 0;

			return quickPickItemHolder.Default_Qty;
		}

		protected virtual void SetQtyForItem(int qty, string itemNum, string holderNum, int itemId)
		{
			// Negative values are dropped here whatever ShouldAcceptNegativeItemQuantity says;
			// negative totals can only arise through IncQtyForItem.
			if (qty < 0) return;

			Helper.CachedItems.AddOrUpdate(holderNum, new ItemHolder(itemNum, 0, null, new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, itemNum, itemId)) { Qty = qty }, (key, oldValue) =>
			{
				oldValue.Qty = qty;

				return oldValue;
			});
		}

		protected void SetQuickPickAdd(bool enabled, string itemNum, string holderNum, int itemId)
		{
			// Creates the holder when needed, so the add flag can be recorded before any quantity
			// or image exists.
			Helper.CachedItems.AddOrUpdate(holderNum, new ItemHolder(itemNum, 0, null, new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, itemNum, itemId)) { AddEnabled = enabled }, (key, oldValue) =>
			{
				oldValue.AddEnabled = enabled;

				return oldValue;
			});
		}


		protected Mobile.PresenterLogic.Pricing.PricingArgs GetPricingArgs(Mobile.PresenterLogic.Pricing.PricingArgs oldArgs, string itemNum, int itemId)
		{
			// With no base pricing arguments each holder gets null; otherwise the base values are
			// copied and only ItemID and ItemNum are replaced with this item's.
			if (oldArgs == null) return null;

			return new Mobile.PresenterLogic.Pricing.PricingArgs()
			{
				AddressCode = oldArgs.AddressCode,
				Currency = oldArgs.Currency,
				CustomerNum = oldArgs.CustomerNum,
				Date = oldArgs.Date,
				ItemID = itemId,
				ItemNum = itemNum,
				PriceLevel = oldArgs.PriceLevel,
				Qty = oldArgs.Qty,
				SerialLotBin = oldArgs.SerialLotBin,
				UOfM = oldArgs.UOfM,
				UOfMSchedule = oldArgs.UOfMSchedule,
				Warehouse = oldArgs.Warehouse
			};
		}

		protected virtual int IncQtyForItem(int val, string itemNum, string holderNum, int itemId)
		{
			// A new holder starts at the increment itself, while an existing one adds the
			// increment to its quantity.
			Helper.CachedItems.AddOrUpdate(holderNum, new ItemHolder(itemNum, 0, null, new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, itemNum, itemId)) { Qty = val }, (key, oldValue) =>
			{
				oldValue.Qty += val;

				return oldValue;
			});


			// Example: quantity 2 with increment -5 gives -3, which becomes 0 unless negative
			// quantities are accepted. The returned value is the quantity the cell should show.
			if (!ShouldAcceptNegativeItemQuantity && Helper.CachedItems[holderNum].Qty < 0)
				Helper.CachedItems[holderNum].Qty = 0;

			return Helper.CachedItems[holderNum].Qty;
		}

		/// <summary>
		/// Fetches item image.
		/// </summary>
		private async Task GetImageForItem(TBO item)
		{
			var itemNum = GetItemNumForItem(item);
			var holderNum = this.GetHolderNumForItem(item);

			// The load runs on the default scheduler and is awaited, so the returned task
			// completes only after the image load has finished.
			await await _factory.StartNew(async () =>
			{
				try
				{
					// Waits here while four other loads run; the finally block returns the slot
					// even when loading throws.
					await _imageSemaphore.WaitAsync();

					// Demo is a special case - look for file in assets
					if (MiveNia.Core.Framework.App.IsDemo)
					{
						var image = LoadImageForDemo(itemNum);
						SetItemImage(itemNum, holderNum, image);
					}
					else
					{
                        // A null result and bytes that fail to decode both end up as a null image,
                        // which still marks the holder finished.
                        byte[] imageArray = this.LoadItemImageFunc(itemNum);

						if (imageArray == null)
							SetItemImage(itemNum, holderNum, null);
						else
							SetItemImage(itemNum, holderNum, this.DecodeImageFromBytes(imageArray));
					}

					// Refreshing the whole list lets SetupView pick up the stored image on the
					// next bind.
					_context.RunOnUiThread(NotifyDataSetChanged);
				}
				catch (Exception ex)
				{
					// Errors are shown on the UI thread. This attempt does not set TaskFinished,
					// so the next bind of the row can start another fetch.
					_context.RunOnUiThread(() =>
					{
						MessageBuilder.ShowException(_context, ex);
					});
				}
				finally
				{
					_imageSemaphore.Release();
				}
			});
		}

		/// <summary>
		/// Fetches category image.
		/// </summary>
		private async Task GetImageForCategory(TBO item)
		{
			// For categories the holder number doubles as the category ID, which keys both the
			// holder cache and the category image cache.
			var categoryID = this.GetHolderNumForItem(item);

			await await _factory.StartNew(async () =>
			{
				try
				{
					await _imageSemaphore.WaitAsync();

					// An image already in the shared category cache is reused without a new load.
					if (CachedCategoryImageController.Instance.CachedImages.ContainsKey(categoryID))
					{
						SetCategoryImage(categoryID, CachedCategoryImageController.Instance.CachedImages[categoryID].StoredImage);
					}
					else
					{
						if (MiveNia.Core.Framework.App.IsDemo)
						{
							// Demo mode has no category images, so the holder is marked finished
							// with a null image.
							Bitmap image = null;
							SetCategoryImage(categoryID, image);
						}
						else
						{
							byte[] imageArray = CachedCategoryImageController.Instance.LoadImage(categoryID);

							if (imageArray == null)
								SetCategoryImage(categoryID, null);
							else
								SetCategoryImage(categoryID, this.DecodeImageFromBytes(imageArray));
						}
					}

					_context.RunOnUiThread(NotifyDataSetChanged);

				}
				catch (Exception ex)
				{
					_context.RunOnUiThread(() =>
					{
						MessageBuilder.ShowException(_context, ex);
					});
				}
				finally
				{
					_imageSemaphore.Release();
				}
			});
		}

		protected Bitmap LoadImageForDemo(string itemNum)
		{
			Bitmap image = null;
			try
			{
				// The asset name is the lowercased item number plus .jpg; for example, "AB12"
				// becomes "ab12.jpg". A missing or unreadable asset is logged and yields null.
				image = BitmapFactory.DecodeStream(Android.App.Application.Context.Assets.Open(string.Format("{0}.jpg", itemNum.ToLower())));
			}
			catch (Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}

			return image;
		}

		protected void SetItemImage(string itemNum, string holderNum, Bitmap image)
		{
			// Creates the holder if it does not exist, otherwise replaces its image. Pricing
			// arguments built here use item ID 0.
			Helper.CachedItems.AddOrUpdate(holderNum, new ItemHolder(itemNum, 0, new ItemImage(image), new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, itemNum, 0)), (key, oldValue) =>
			{
				oldValue.Image = new ItemImage(image);

				return oldValue;
			});

			// The shared cache keeps the first image stored for an item number; later loads do not
			// overwrite it.
			if (!CachedImageController.Instance.CachedImages.ContainsKey(itemNum))
			{
				CachedImageController.Instance.CachedImages.AddOrUpdate(itemNum, new ItemImage(image), (key, oldValue) =>
				{
					return new ItemImage(image);
				});
			}

			// Set last, so SetupView never sees TaskFinished before the image is in place.
			Helper.CachedItems[holderNum].TaskFinished = true;
		}

		protected void SetCategoryImage(string categoryID, Bitmap image)
		{
			Helper.CachedItems.AddOrUpdate(categoryID, new ItemHolder(categoryID, 0, new ItemImage(image), new Action(OnQtyChanged), GetPricingArgs(ItemPricingArgs, categoryID, 0)), (key, oldValue) =>
			{
				oldValue.Image = new ItemImage(image);

				return oldValue;
			});

			if (!CachedCategoryImageController.Instance.CachedImages.ContainsKey(categoryID))
			{
				CachedCategoryImageController.Instance.CachedImages.AddOrUpdate(categoryID, new ItemImage(image), (key, oldValue) =>
				{
					return new ItemImage(image);
				});
			}
			Helper.CachedItems[categoryID].TaskFinished = true;
		}

		private Bitmap DecodeImageFromBytes(byte[] bytes)
		{
			try
			{
				// Any decode failure returns null instead of an exception.
				return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
			}
			catch
			{
				return null;
			}
		}

		private byte[] GetItemImageByteArray(string itemNum)
		{
			// Offline mode reads the image from local offline data; online, any failure of the
			// service call returns null.
			if (MiveNia.Core.Framework.App.IsOffline)
			{
				return OfflineMappedUtils.GetOfflineItemImage(itemNum);
			}

			try
			{
				byte[] bytes = null;
				Utils.WrapCall(() =>
				{
					bytes = Mobile.PresenterLogic.MobileService.SVC.GetItemImage(itemNum, 200, true);
				});

				return bytes;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private byte[] GetCategoryImageByteArray(string categoryID)
		{
			// Offline there is no category image source, so null is returned.
			if (MiveNia.Core.Framework.App.IsOffline)
			{
				return null;
			}

			try
			{
				byte[] bytes = null;
				Utils.WrapCall(() =>
				{
					bytes = Mobile.PresenterLogic.MobileService.SVC.GetCategoryImage(categoryID, 200, true);
				});

				return bytes;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public virtual System.Collections.Generic.Dictionary<object, Java.Lang.Integer> GetItemsForAddition()
		{
			List<TBO> list = GetItemList();
			// By default only holders with a positive quantity are kept; when negatives are
			// accepted, any nonzero quantity counts. For example, quantities 3, 0 and -2 keep 3
			// alone, or 3 and -2. Items without a holder are skipped, and Distinct stops rows that
			// share a holder number from adding a duplicate key.
			List<string> itemNumbers = list.Where(!ShouldAcceptNegativeItemQuantity ? (Func<TBO, bool>)
			  (item => this.Helper.CachedItems.ContainsKey(GetHolderNumForItem(item)) && this.Helper.CachedItems[GetHolderNumForItem(item)].Qty > 0) :
			  (item => this.Helper.CachedItems.ContainsKey(GetHolderNumForItem(item)) && this.Helper.CachedItems[GetHolderNumForItem(item)].Qty != 0))
			  .Select(GetHolderNumForItem).Distinct().ToList();

			System.Collections.Generic.Dictionary<object, Java.Lang.Integer> itemsForAddition = new System.Collections.Generic.Dictionary<object, Java.Lang.Integer>();
			// Keys are holder numbers, and quantities are wrapped as Java integers for the Android
			// side.
			itemNumbers.ForEach(num =>
			  itemsForAddition.Add(num, new Java.Lang.Integer(this.Helper.CachedItems[num].Qty)));

			return itemsForAddition;
		}

		/// <summary>
		/// Adapts the helper's awaitable OnQtyChanged to the Action that each ItemHolder is created
		/// with.
		/// </summary>
		protected async void OnQtyChanged()
		{
			await this.Helper.OnQtyChanged();
		}

		public override void CancelLoadTasks()
		{
			if (_cancelTokenSource != null)
			{
				_cancelTokenSource.Cancel();
			}
		}
	}
}
