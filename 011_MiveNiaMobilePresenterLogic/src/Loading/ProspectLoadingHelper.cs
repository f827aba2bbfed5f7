/*
 * Loads a prospect together with its bill-to and ship-to contacts, reading from the service or the
 * local store depending on App.IsOffline. The online path gets one full DTO and deserializes the
 * prospect and each non-blank contact XML. The offline path loads the prospect row, fills in the
 * class and source names from their lookup rows, then resolves the contacts through a data puller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.SharedConstants.Enums;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Prospect = MiveNia.Mobile.Bus.Prospect;
using UserfieldValueDTO = MiveNia.Mobile.PresenterLogic.AlleViaService.UserfieldValueDTO;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.Loading
{
	public class ProspectLoadingHelper
	{
		public static Prospect LoadProspect(int prospectID)
		{
			// Load based on the offline setting
			if(App.IsOffline == false)
			{
				return LoadProspectOnline(prospectID);
			}

			return LoadProspectOffline(prospectID);
		}

		private static Prospect LoadProspectOnline(int prospectID)
		{
			FullProspectDTO prospectDto = null;
			Utils.WrapCall(() => prospectDto = MobileService.SVC.GetFullProspect(prospectID, true));

			var prospect = new Prospect();
			prospect.Deserialize(prospectDto.ProspectXML);

			// Contacts are optional: blank XML leaves BillToContact or ShipToContact unset.
			if(string.IsNullOrWhiteSpace(prospectDto.BillToXML) == false)
			{
				var billTo = new CRMContact();
				billTo.Deserialize(prospectDto.BillToXML);
				prospect.BillToContact = billTo;
			}

			if(string.IsNullOrWhiteSpace(prospectDto.ShipToXML) == false)
			{
				var shipTo = new CRMContact();
				shipTo.Deserialize(prospectDto.ShipToXML);
				prospect.ShipToContact = shipTo;
			}

			return prospect;
		}

		private static Prospect LoadProspectOffline(int prospectID)
		{
			var prospect = new Prospect();

			prospect.Load(new SqlWhere(Prospect.Cols.Prospect_ID, "=", prospectID));

			var prospectClass = new ProspectClass();
			// The class name is copied from the ProspectClass row that matches the prospect's
			// class ID; the source name below is filled in the same way.
			prospectClass.Load(new SqlWhere(ProspectClass.Cols.Prospect_Class_ID, "=", prospect.Vals.Prospect_Class_ID));
			prospect.Vals.Prospect_Class = prospectClass.Vals.Prospect_Class;
			
			var prospectSource = new ProspectSource();
			prospectSource.Load(new SqlWhere(ProspectSource.Cols.Prospect_Source_ID, "=", prospect.Vals.Prospect_Source_ID));
			prospect.Vals.Prospect_Source = prospectSource.Vals.Prospect_Source;

			LoadBillToAndShipTo(prospect);

			return prospect;
		}

		/// <summary>
		/// Primary_Bill_To and Primary_Ship_To are strings, and a blank or non-integer value counts
		/// as absent. When both are absent, no query runs and both contacts stay unset.
		/// </summary>
		private static void LoadBillToAndShipTo(Prospect prospect)
		{
			int billToInt = 0, shipToInt = 0;
			bool isB = !string.IsNullOrWhiteSpace(prospect.Vals.Primary_Bill_To); 
			bool isS = !string.IsNullOrWhiteSpace(prospect.Vals.Primary_Ship_To);

			if(isB) { isB = Int32.TryParse(prospect.Vals.Primary_Bill_To, out billToInt); }
			if(isS) { isS = Int32.TryParse(prospect.Vals.Primary_Ship_To, out shipToInt); }

			if(isB || isS)
			{
				SqlWhere where;
				// One filter covers both roles: ship-to alone when there is no bill-to, otherwise
				// bill-to ORed with ship-to. For example, bill 12 and ship 40 fetch both contacts
				// in a single query.
				if(isB == false)
				{
					where = new SqlWhere(CRMContact.Cols.Contact_ID, "=", shipToInt);
				}
				else
				{
					where = new SqlWhere(CRMContact.Cols.Contact_ID, "=", billToInt);
					if(isS == true)
					{
						where.Or(CRMContact.Cols.Contact_ID, "=", shipToInt);
					}
				}

				var dataPuller = Misc.Utils.SetupDataPuller<CRMContact, CRMContact_List>(where, new DataFetcher(MobileService.SVC.GetCRMContactList));

				if(dataPuller.List.Any() == true)
				{
					// Each role is matched by ID, so a contact missing from the result leaves that
					// property unset rather than making First throw.
					if(isB && dataPuller.List.Any(contact => contact.Vals.Contact_ID == billToInt))
					{
						prospect.BillToContact = dataPuller.List.First(contact => contact.Vals.Contact_ID == billToInt);
					}

					if(isS && dataPuller.List.Any(contact => contact.Vals.Contact_ID == shipToInt))
					{
						prospect.ShipToContact = dataPuller.List.First(contact => contact.Vals.Contact_ID == shipToInt);
					}
				}
			}
		}
	}
}
