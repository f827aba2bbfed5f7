/*
 * Saves, deletes and links prospects, and each method picks between the local offline store and
 * the mobile service. SaveAndReloadProspect works like the customer save, but it also applies the
 * bill-to and ship-to XML returned by the service. SaveAndReloadProspectWithContact saves a
 * prospect together with one contact that serves as both its bill-to and ship-to; on a contract
 * mismatch it falls back to three separate saves. Most methods return a SaveResult, but
 * DeleteProspect lets exceptions through.
 */
using System;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Mono.Data.Sqlite;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
	public class ProspectSaveHelper : BaseSaveHelper<Prospect>
	{
		public ProspectSaveHelper(MiveNia.Mobile.Bus.Prospect prospect)
			: base(prospect)
		{
		}

		public SaveResult<Prospect> SaveAndReloadProspect(UserfieldValueDTO[] prospectUDFs, bool isNew = false,
			bool syncingToOnline = false)
		{
			try
			{
				ResultDTO customUDFError = null;

				// syncingToOnline forces the service call even while the app is offline.
				if (Core.Framework.App.IsOffline && !syncingToOnline)
					OfflineMappedUtils.Prospect_Save(this.FocusedBusObj, prospectUDFs, this.FocusedBusObj.IsNew || isNew);
				else
				{
					string prospectXml = this.FocusedBusObj.Serialize();
					var nonImageUdfs = prospectUDFs?.Where((udf) => udf.FieldType != UserFieldDataType.ufByteArray).ToArray();
					var imageUdfs = prospectUDFs?.Where((udf) => udf.FieldType == UserFieldDataType.ufByteArray).ToArray();

					FullProspectDTO prospectSaveResponse = null;

					// A new prospect is saved with a direct call, and an existing one is saved
					// through Utils.WrapCall.
					if (this.FocusedBusObj.IsNew || isNew)
						prospectSaveResponse = MobileService.SVC.Prospect_Save(prospectXml, nonImageUdfs);
					else
						Utils.WrapCall(() =>
						{
							prospectSaveResponse = MobileService.SVC.Prospect_Save(prospectXml, nonImageUdfs);
						});

					customUDFError = prospectSaveResponse.UDFPreScriptResult;

					// A null pre-script result counts as success. A failure returns before the
					// prospect is reloaded.
					if (customUDFError?.Successful == false)
						return SaveResult<Prospect>.GetFailureResult(String.Empty, null, customUDFError);

					this.FocusedBusObj.Deserialize(prospectSaveResponse.ProspectXML);
					// The address XML is applied after the prospect XML has been deserialized.
					this.FocusedBusObj.SetAddressesFromXml(prospectSaveResponse.BillToXML, prospectSaveResponse.ShipToXML);

					this.SaveImageUserFieldValues(imageUdfs);
				}

				return SaveResult<Prospect>.GetSuccessResult(this.FocusedBusObj, null, null, customUDFError);
			}
			catch (Exception ex)
			{
				return SaveResult<Prospect>.GetResultForException(ex);
			}
		}

    public SaveResult SaveAndReloadProspectWithContact(CRMContact contact, bool isProspectNew = false, bool isContactNew = false)
    {
      try
      {
        // This method has no syncingToOnline parameter, so in offline mode it always saves
        // locally.
        if (Core.Framework.App.IsOffline)
          OfflineMappedUtils.Prospect_SaveWithContact(this.FocusedBusObj, contact, isProspectNew, isContactNew);
        else
        {
          string prospectXml = this.FocusedBusObj.Serialize();
          string contactXml = contact.Serialize();

          FullProspectDTO prospectSaveResponse = null;

          try
          {

            // The direct call is used if either the prospect or the contact is new.
            if (isProspectNew || isContactNew)
              prospectSaveResponse = MobileService.SVC.Prospect_SaveWithContact(prospectXml, null, contactXml);
            else
              Utils.WrapCall(() =>
              {
                prospectSaveResponse = MobileService.SVC.Prospect_SaveWithContact(prospectXml, null, contactXml);
              });

            this.FocusedBusObj.Deserialize(prospectSaveResponse.ProspectXML);
            // The contact is reloaded from the bill-to XML, and the same object is then assigned
            // as both ship-to and bill-to.
            contact.Deserialize(prospectSaveResponse.BillToXML);

            this.FocusedBusObj.BillToContact = contact;
            this.FocusedBusObj.ShipToContact = contact;
          }
          catch (Exception ex)
          {
            if (ex.IsContractMismatch())
            {
              // The prospect is saved first so that it has a Prospect_ID the contact can refer to.
              var result = this.SaveAndReloadProspect(null, isProspectNew);

              if (!result.Succeeded)
                return result;

              contact.Vals.Prospect_ID = this.FocusedBusObj.Vals.Prospect_ID;

              // A failed contact save returns at this point, after the prospect has already been
              // saved.
              var result2 = new CRMContactSaveHelper(contact).SaveAndReloadCRMContact(null, isContactNew);

              if (!result2.Succeeded)
                return result2;

              // The contact's ID is stored as a string in both primary address fields.
              this.FocusedBusObj.Vals.Primary_Bill_To = contact.Vals.Contact_ID.ToString();
              this.FocusedBusObj.Vals.Primary_Ship_To = contact.Vals.Contact_ID.ToString();

              // The second save leaves isNew at false because the prospect already exists. It
              // records the primary bill-to and ship-to references.
              result = this.SaveAndReloadProspect(null);

              if (!result.Succeeded)
                return result;

              this.FocusedBusObj.BillToContact = contact;
              this.FocusedBusObj.ShipToContact = contact;
            }
            else
              throw;
          }
        }

        return SaveResult.GetSuccessResult();
      }
      catch (Exception ex)
      {
        return SaveResult.GetResultForException(ex);
      }
    }
    
		public override void SaveChunkedImageUdf(string sessionString)
		{
			MobileService.SVC.SaveChunkedProspectImageUdf(sessionString, this.FocusedBusObj.Vals.Prospect_ID, true);
		}

		/// <summary>
		/// Offline, the prospect is removed through its own Delete and Save calls. Online, the
		/// delete request goes to the service.
		/// </summary>
		public void DeleteProspect()
		{
			if (Core.Framework.App.IsOffline)
			{
				this.FocusedBusObj.Delete();
				this.FocusedBusObj.Save();
			}
			else
				Utils.WrapCall(() => MobileService.SVC.DeleteProspect(this.FocusedBusObj.Vals.Prospect_ID, true));
		}

		/// <summary>
		/// A static helper that needs no focused prospect; it builds the link from the two IDs
		/// alone.
		/// </summary>
		public static SaveResult SaveProspectContactLink(int prospectId, int contactId)
		{
			var pcl = new ProspectContactLink();
			pcl.Vals.Prospect_ID = prospectId;
			pcl.Vals.Contact_ID = contactId;

			try
			{
				if (Core.Framework.App.IsOffline)
					pcl.Save();
				else
					Utils.WrapCall(() => MobileService.SVC.AddProspectContactLink(pcl.Serialize()));

				return SaveResult.GetSuccessResult();
			}
			catch (SqliteException ex) when (ex.ErrorCode == SQLiteErrorCode.Constraint)
			{
				return SaveResult.GetFailureResult(Mobile.Localization.Device.PCL.ResourceMessages.ThisProspectAndContactAreAlreadyLinked);
			}
			catch (Exception ex)
			{
				return SaveResult.GetResultForException(ex);
			}
		}
	}
}
