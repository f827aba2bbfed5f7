/*
 * Saves a CRM contact and reloads it from the result. Offline, unless syncing to online, it saves
 * through the offline mapper. Online, it serializes the contact, sends the non-image user fields
 * with it to the service, and deserializes the returned XML back into the same object. Image user
 * fields are saved after that. Service errors are returned as a result object rather than thrown.
 */
using System;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public class CRMContactSaveHelper : BaseSaveHelper<CRMContact>
    {
        public CRMContactSaveHelper(CRMContact contact) : base(contact)
        {
        }

        public SaveResult<CRMContact> SaveAndReloadCRMContact(UserfieldValueDTO[] contactUDFs = null, bool isNew = false, bool syncingToOnline = false)
        {
            try
            {
                ResultDTO udfPreScriptResult = null;

                // The online branch also runs while offline when syncingToOnline is set, which
                // pushes a locally saved contact to the service.
                if (Core.Framework.App.IsOffline && !syncingToOnline)
                    OfflineMappedUtils.CRMContact_Save(FocusedBusObj, contactUDFs, FocusedBusObj.IsNew || isNew);
                else
                {
                    var contactXml = FocusedBusObj.Serialize();

                    // Byte-array user fields are kept out of the main call and saved only after
                    // the server's reply has been deserialized.
                    var nonImageUdfs = contactUDFs != null ? contactUDFs.Where(udf => udf.FieldType != UserFieldDataType.ufByteArray).ToArray() : null;
                    var imageUdfs = contactUDFs != null ? contactUDFs.Where(udf => udf.FieldType == UserFieldDataType.ufByteArray).ToArray() : null;

                    string updatedContactXml = string.Empty;

                    try
                    {
                        CRMContactSaveDTO contactSaveResponse = null;

                        // New records call the service directly, while existing records go through
                        // Utils.WrapCall.
                        if (FocusedBusObj.IsNew || isNew)
                            contactSaveResponse = MobileService.SVC.CRMContactSave(contactXml, nonImageUdfs);
                        else
                            Utils.WrapCall(() => { contactSaveResponse = MobileService.SVC.CRMContactSave(contactXml, nonImageUdfs); });

                        udfPreScriptResult = contactSaveResponse.UDFPreScriptResult;
                        // A null pre-script result counts as success. Only an explicit false stops
                        // the save before the XML is applied.
                        if (udfPreScriptResult?.Successful == false)
                        {
                            return SaveResult<CRMContact>.GetFailureResult(string.Empty, udfPreSaveScriptResult: udfPreScriptResult);
                        }

                        updatedContactXml = contactSaveResponse.CRMContactXml;
                    }
                    catch (System.Exception ex)
                    {
                        // On a contract mismatch the older CRMContact_Save operation is used. It
                        // returns the XML directly and gives no pre-script result. Any other
                        // exception goes to the outer catch.
                        if (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
                        {
                            if (FocusedBusObj.IsNew || isNew)
                                updatedContactXml = MobileService.SVC.CRMContact_Save(contactXml, nonImageUdfs);
                            else
                                Utils.WrapCall(() => { updatedContactXml = MobileService.SVC.CRMContact_Save(contactXml, nonImageUdfs); });
                        }
                        else throw;

                    }

                    FocusedBusObj.Deserialize(updatedContactXml);

                    SaveImageUserFieldValues(imageUdfs);
                }

                // Return success
                return SaveResult<CRMContact>.GetSuccessResult(FocusedBusObj, udfPreSaveScriptResult: udfPreScriptResult);
            }
            catch (System.Exception ex)
            {
                // Every exception, including ones rethrown above, becomes a result object.
                return SaveResult<CRMContact>.GetResultForException(ex);
            }
        }

        public override void SaveChunkedImageUdf(string sessionString)
        {
            MobileService.SVC.SaveChunkedCRMContactImageUdf(sessionString, FocusedBusObj.Vals.Contact_ID, true);
        }

        public void DeleteContact()
        {
            // Offline, the contact is marked deleted and then saved locally. Online, the service
            // deletes it by Contact_ID.
            if (Core.Framework.App.IsOffline)
            {
                FocusedBusObj.Delete();
                FocusedBusObj.Save();
            }
            else
                Utils.WrapCall(() => MobileService.SVC.DeleteCRMContact(FocusedBusObj.Vals.Contact_ID, true));
        }
    }
}
