/*
 * Works out a unit cost for an item from its valuation method. For a kit, it fetches the kit's
 * component rows from the mobile service and adds up each component's cost times its quantity per
 * base unit. For any other item, it picks the item's own current or standard cost.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{
	public static class ItemMasterExtensions
	{
		public static decimal GetValuationMethodCost(this ItemMaster item)
		{
			if (item.IsKit)
			{
				var kitCost = decimal.Zero;

				// Pulls only the component rows whose Kit_Number equals this item's number; an
				// empty list leaves the kit cost at zero.
				var components = Utils.SetupDataPuller<KitComponent, KitComponent_List>(new SqlWhere(KitComponent.Cols.Kit_Number, "=", item.Vals.Item_Number), MobileService.SVC.GetKitComponentList, 25, 25).List;

				components.ForEach(component =>
				{
					// Periodic components add their standard cost and all others their current
					// cost; for example, standard cost 2.00 with quantity 3 adds 6.00.
					switch ((Valuation_Methods)component.Vals.Valuation_Method)
					{
						case Valuation_Methods.FIFO_Periodic:
						case Valuation_Methods.LIFO_Periodic:
							kitCost += component.Vals.Standard_Cost * component.Vals.Qty_Per_Base_UOfM;
							break;
						default:
							kitCost += component.Vals.Current_Cost * component.Vals.Qty_Per_Base_UOfM;
							break;
					}
				});

				return kitCost;
			}
			else
			{
				switch (item.Vals.Valuation_Method)
				{
					case Valuation_Methods.LIFO_Perpetual:
					case Valuation_Methods.FIFO_Perpetual:
					case Valuation_Methods.Average_Perpetual:
						return item.Vals.Current_Cost;
					case Valuation_Methods.FIFO_Periodic:
					case Valuation_Methods.LIFO_Periodic:
						return item.Vals.Standard_Cost;
					default:

						// Methods outside the listed ones prefer the standard cost and fall back
						// to the current cost only when the standard cost is exactly zero.
						if (item.Vals.Standard_Cost != decimal.Zero)
						{
							return item.Vals.Standard_Cost;
						}
						else
						{
							return item.Vals.Current_Cost;
						}
				}
			}
		}
	}
}
