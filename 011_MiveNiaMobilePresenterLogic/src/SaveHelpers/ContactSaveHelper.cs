/*
 * Saves customer address contacts and reloads them from the server's reply. Offline it uses the
 * offline mapper. Online it calls the service and then deserializes the returned contact XML back
 * into the focused object. One path sends user field values, with image fields saved separately
 * afterward. The other asks the service to copy user fields from an older address code. Both turn
 * any exception into a SaveResult.
 */
using MiveNia.Mobile.Bus;
using System;
using System.Linq;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public class ContactSaveHelper : BaseSaveHelper<CustomerAddr>
    {
        public ContactSaveHelper(CustomerAddr contact) : base(contact)
        {
        }

        public SaveResult<CustomerAddr> SaveAndReloadContact(UserfieldValueDTO[] contactUDFs = null, bool isNew = false, bool syncingToOnline = false)
        {
            try
            {
                ResultDTO udfPreScriptResult = null;

                // The offline mapper gets the full UDF array, image fields included.
                // syncingToOnline forces the online path even while offline.
                if (Core.Framework.App.IsOffline && !syncingToOnline)
                    OfflineMappedUtils.Contact_Save(FocusedBusObj, contactUDFs, FocusedBusObj.IsNew || isNew);
                else
                {
                    var contactXml = FocusedBusObj.Serialize();

                    // Both arrays stay null when no UDFs are passed, so null goes to the service
                    // and to SaveImageUserFieldValues.
                    var nonImageUdfs = contactUDFs != null ? contactUDFs.Where(udf => udf.FieldType != UserFieldDataType.ufByteArray).ToArray() : null;
                    var imageUdfs = contactUDFs != null ? contactUDFs.Where(udf => udf.FieldType == UserFieldDataType.ufByteArray).ToArray() : null;

                    string updatedContactXml = string.Empty;

                    try
                    {
                        ContactSaveDTO contactSaveResponse = null;

                        // The isNew flag or the object's own IsNew picks the direct call. Updates
                        // to existing records run inside Utils.WrapCall.
                        if (FocusedBusObj.IsNew || isNew)
                            contactSaveResponse = MobileService.SVC.ContactSave(contactXml, nonImageUdfs);
                        else
                            Utils.WrapCall(() => { contactSaveResponse = MobileService.SVC.ContactSave(contactXml, nonImageUdfs); });

                        udfPreScriptResult = contactSaveResponse.UDFPreScriptResult;
                        // If the pre-save script reports explicit failure, the method returns
                        // before deserializing, so the local object keeps its unsaved values.
                        if (udfPreScriptResult?.Successful == false)
                        {
                            return SaveResult<CustomerAddr>.GetFailureResult(string.Empty, udfPreSaveScriptResult: udfPreScriptResult);
                        }

                        updatedContactXml = contactSaveResponse.ContactXml;
                    }
                    catch (System.Exception ex)
                    {
                        // A contract mismatch triggers a retry through the older Contact_Save
                        // operation, which returns the XML string directly and leaves
                        // udfPreScriptResult null.
                        if (Core.Misc.Utils.IsContractMismatch(ex))
                        {
                            if (FocusedBusObj.IsNew || isNew)
                                updatedContactXml = MobileService.SVC.Contact_Save(contactXml, nonImageUdfs);
                            else
                                Utils.WrapCall(() => { updatedContactXml = MobileService.SVC.Contact_Save(contactXml, nonImageUdfs); });
                        }
                        else throw;

                    }

                    // The server's copy replaces the local values, for example any fields the
                    // server assigned during the save.
                    FocusedBusObj.Deserialize(updatedContactXml);

                    // Image UDFs are saved only after the reload, only on the online path.
                    SaveImageUserFieldValues(imageUdfs);
                }

                return SaveResult<CustomerAddr>.GetSuccessResult(FocusedBusObj, udfPreSaveScriptResult: udfPreScriptResult);
            }
            catch (System.Exception ex)
            {
                return SaveResult<CustomerAddr>.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Saves the contact and has the service copy user field values from oldContactAddrCode.
        /// Offline, the contact is saved with no UDFs and the old code is not used. Unlike
        /// SaveAndReloadContact, this has no syncingToOnline override.
        /// </summary>
        public SaveResult<CustomerAddr> SaveAndReloadContactWithCopiedUdfs(string oldContactAddrCode, bool isNew = false)
        {
            try
            {
                ResultDTO udfPreScriptResult = null;
                
                if (Core.Framework.App.IsOffline)
                    OfflineMappedUtils.Contact_Save(FocusedBusObj, null, FocusedBusObj.IsNew || isNew);
                else
                {
                    var contactXml = FocusedBusObj.Serialize();
                    string updatedContactXml = string.Empty;

                    try
                    {
                        ContactSaveDTO contactSaveResponse = null;

                        if (FocusedBusObj.IsNew || isNew)
                            contactSaveResponse = MobileService.SVC.ContactSaveAndCopyUDFs(contactXml, oldContactAddrCode);
                        else
                            Utils.WrapCall(() => { contactSaveResponse = MobileService.SVC.ContactSaveAndCopyUDFs(contactXml, oldContactAddrCode); });

                        udfPreScriptResult = contactSaveResponse.UDFPreScriptResult;

                        // An explicit script failure returns early without deserializing.
                        if (udfPreScriptResult?.Successful == false)
                        {
                            return SaveResult<CustomerAddr>.GetFailureResult(string.Empty, udfPreSaveScriptResult: udfPreScriptResult);
                        }

                        updatedContactXml = contactSaveResponse.ContactXml;
                    }
                    catch (System.Exception ex)
                    {
                        if (Core.Misc.Utils.IsContractMismatch(ex))
                        {
                            if (FocusedBusObj.IsNew || isNew)
                                updatedContactXml = MobileService.SVC.ContactSaveWithUDFs(contactXml, oldContactAddrCode);
                            else
                                Utils.WrapCall(() => { updatedContactXml = MobileService.SVC.ContactSaveWithUDFs(contactXml, oldContactAddrCode); });
                        }
                        else throw;

                    }

                    FocusedBusObj.Deserialize(updatedContactXml);
                }

                return SaveResult<CustomerAddr>.GetSuccessResult(FocusedBusObj, udfPreSaveScriptResult: udfPreScriptResult);
            }
            catch (System.Exception ex)
            {
                return SaveResult<CustomerAddr>.GetResultForException(ex);
            }
        }

        public override void SaveChunkedImageUdf(string sessionString)
        {
            // Unlike the CRM version, chunked image data is keyed by customer number plus address
            // code.
            MobileService.SVC.SaveChunkedContactImageUdf(sessionString, FocusedBusObj.Vals.Customer_Num, FocusedBusObj.Vals.Address_Code);
        }
    }
}
