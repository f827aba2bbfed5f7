/*
 * Holds quick-pick categories and items, which share a category ID, sequence and name along with a
 * UniqueID key. Categories sort by parent category and then by sequence, while items sort by
 * sequence alone.
 */
using System;

namespace MiveNia.Mobile.PresenterLogic.Holders
{
	public class QuickPickHolder
	{
		#region Properties
		public int Category_ID { get; set; }
		public int Sequence { get; set; }
		public string Name { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// The base key is just the category ID.
		/// </summary>
		public virtual string UniqueID()
		{
			return Category_ID.ToString();
		}
		#endregion
	}

	public class QuickPickCategoryHolder : QuickPickHolder, IComparable
	{
		#region Properties
		public int Parent_Category_ID { get; set; }
		public Action RefreshAction { get; set; }
		#endregion

		#region IComparable
		/// <summary>
		/// Sorting by parent first keeps siblings together; for example, parent 1 with sequence 5
		/// comes before parent 2 with sequence 1. A null compares as smaller, and any other type
		/// throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj == null)
				return 1;

			QuickPickCategoryHolder otherCategory = obj as QuickPickCategoryHolder;
			if (otherCategory != null)
			{
				if (this.Parent_Category_ID != otherCategory.Parent_Category_ID)
				{
					return this.Parent_Category_ID.CompareTo(otherCategory.Parent_Category_ID);
				}
				else
				{
					return this.Sequence.CompareTo(otherCategory.Sequence);
				}
			}
			else
			{
				throw new ArgumentException("Object is not a QuickPickCategory");
			}
		}
		#endregion
	}

	public class QuickPickItemHolder : QuickPickHolder, IComparable
	{
		#region Properties
		public int Category_Item_ID { get; set; }
		public string Item_Number { get; set; }
		public int Default_Qty { get; set; }
		public string Default_UOfM { get; set; }
		public string UOfM_Schedule { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Combines the item row and item number, so 12 and "A100" give "12.A100".
		/// </summary>
		public override string UniqueID()
		{
			return string.Format("{0}.{1}", this.Category_Item_ID, this.Item_Number);
		}
		#endregion

		#region IComparable
		/// <summary>
		/// Items ignore category and parent, comparing only Sequence; a null sorts first and
		/// another type throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj == null)
				return 1;

			QuickPickItemHolder otherItem = obj as QuickPickItemHolder;
			if (otherItem != null)
			{
				return this.Sequence.CompareTo(otherItem.Sequence);
			}
			else
			{
				throw new ArgumentException("Object is not a QuickPickItem");
			}
		}
		#endregion
	}
}
