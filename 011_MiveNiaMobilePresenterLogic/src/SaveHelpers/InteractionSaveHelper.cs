/*
 * Saves, creates, updates and deletes interactions, either through offline storage when the app is
 * offline or through the mobile service. The main save sends the serialized interaction with its
 * non-image user fields, reloads the object from the XML the service returns, and only then
 * uploads image fields in chunks through the base class. Each create or delete method returns a
 * SaveResult and does not throw, because exceptions are turned into results. UpdateContactPerson
 * and the instance DeleteInteraction both reuse the other methods rather than call the service
 * themselves.
 */
using System;
using System.Linq;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public class InteractionSaveHelper : BaseSaveHelper<Interaction>
    {
        public InteractionSaveHelper(Interaction interaction)
            : base(interaction)
        {


        }
        /// <summary>
        /// We load everything after the save process so we can show the UDFs if the post udf or image chunking service is throwing exceptions
        /// (typically due to pre/post scripts)
        /// </summary>
        public SaveResult<Interaction> SaveAndReloadInteraction(UserfieldValueDTO[] interactionUDFs = null, bool isNew = false, bool syncingToOnline = false)
        {
            try
            {
                ResultDTO result = null;
                // Offline saves take every user field, images included, in one local call. The
                // syncingToOnline flag forces the service path even while offline.
                if (App.IsOffline && !syncingToOnline)
                {
                    OfflineMappedUtils.Interaction_SaveWithUDFs(FocusedBusObj, interactionUDFs, FocusedBusObj.IsNew || isNew);
                }
                else
                {
                    string interactionXml = FocusedBusObj.Serialize();
                    // Image fields are split out because the save call takes only the non-image
                    // fields. The image fields go up later in chunks, once the interaction has
                    // been reloaded.
                    UserfieldValueDTO[] nonImageUdfs = interactionUDFs != null ? interactionUDFs.Where(udf => udf.FieldType != UserFieldDataType.ufByteArray).ToArray() : null;
                    UserfieldValueDTO[] imageUdfs = interactionUDFs != null ? interactionUDFs.Where(udf => udf.FieldType == UserFieldDataType.ufByteArray).ToArray() : null;
                    string updatedInteractionXml = string.Empty;
                    try
                    {
                        InteractionSaveDTO interactionSaveResponse = null;
                        // A new interaction calls the service directly, so its errors reach the
                        // catch below. An existing one goes through WrapCall instead.
                        if (FocusedBusObj.IsNew || isNew)
                        {
                            interactionSaveResponse = MobileService.SVC.Interaction_SaveWithUDFs(interactionXml, nonImageUdfs);
                        }
                        else
                        {
                            MiveNia.Core.Misc.Utils.WrapCall(() => interactionSaveResponse = MobileService.SVC.Interaction_SaveWithUDFs(interactionXml, nonImageUdfs));
                        }
                        result = interactionSaveResponse.UDFPreScriptResult;
                        // Only an explicit false fails the save; a null pre-script result counts
                        // as success. On failure the method returns before deserializing, so
                        // neither the object nor any image is updated.
                        if (result?.Successful == false)
                        {
                            return SaveResult<Interaction>.GetFailureResult(string.Empty, null, result, null, null);
                        }
                        updatedInteractionXml = interactionSaveResponse.InteractionXml;
                    }
                    catch (Exception ex)
                    {
                        // When the service does not recognize the newer call, the save falls back
                        // to GenericInteraction_Save. That call takes only the XML, so non-image
                        // user fields are not sent on this path. Any other exception is rethrown
                        // to the outer catch.
                        if (MiveNia.Core.Misc.Utils.IsContractMismatch(ex))
                        {
                            if (FocusedBusObj.IsNew || isNew)
                            {
                                updatedInteractionXml = MobileService.SVC.GenericInteraction_Save(interactionXml, true, true);
                            }
                            else
                            {
                                MiveNia.Core.Misc.Utils.WrapCall(() => updatedInteractionXml = MobileService.SVC.GenericInteraction_Save(interactionXml, true, true));
                            }
                        }
                        else
                        {
                            throw;
                        }
                    }
                    // Reloading before the image upload means SaveChunkedImageUdf reads
                    // Interaction_ID from the XML the service returned, not from the copy that was
                    // sent.
                    FocusedBusObj.Deserialize(updatedInteractionXml);

                    SaveImageUserFieldValues(imageUdfs);
                }
                // The result carries the pre-script result, which stays null on the offline and
                // fallback paths.
                return SaveResult<Interaction>.GetSuccessResult(FocusedBusObj, null, null, result, null, null);
            }
            catch (Exception ex)
            {
                // Any failure, whether from the service, deserializing or the image upload, is
                // returned as an exception result rather than thrown.
                return SaveResult<Interaction>.GetResultForException(ex, null, null, null, null, null);
            }
        }
        public override void SaveChunkedImageUdf(string sessionString)
        {
            // Attaches the uploaded session's image to this interaction, keyed by its
            // Interaction_ID.
            MobileService.SVC.SaveChunkedInteractionImageUdf(sessionString, FocusedBusObj.Vals.Interaction_ID, true);
        }
        /// <summary>
        /// Creates an interaction tied to a customer number. Like the sales-document, prospect,
        /// contact and opportunity variants below, it uses offline storage or the matching service
        /// call and turns exceptions into a result.
        /// </summary>
        public SaveResult CreateCustomerInteraction(string customerNum)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.CreateCustomerInteraction(FocusedBusObj, customerNum);
                }
                else
                {
                    MobileService.SVC.NewCustomerInteraction_Save(FocusedBusObj.Serialize(), customerNum);
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
        public SaveResult CreateSalesDocumentInteraction(string salesDocType, string salesDocNum)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.CreateSalesDocumentInteraction(FocusedBusObj, salesDocType, salesDocNum);
                }
                else
                {
                    MobileService.SVC.NewSalesDocInteraction_Save(FocusedBusObj.Serialize(), salesDocType, salesDocNum);
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
        public SaveResult CreateProspectInteraction(int prospectId)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.CreateProspectInteraction(FocusedBusObj, prospectId);
                }
                else
                {
                    MobileService.SVC.NewProspectInteraction_Save(FocusedBusObj.Serialize(), prospectId, true);
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
        public SaveResult CreateCRMContactInteraction(int contactId)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.CreateCRMContactInteraction(FocusedBusObj, contactId);
                }
                else
                {
                    MobileService.SVC.NewCRMContactInteraction_Save(FocusedBusObj.Serialize(), contactId, true);
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
        public SaveResult CreateOpportunityInteraction(int opportunityId)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.CreateOpportunityInteraction(FocusedBusObj, opportunityId);
                }
                else
                {
                    MobileService.SVC.NewOpportunityInteraction_Save(FocusedBusObj.Serialize(), opportunityId, true);
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
        /// <summary>
        /// Loads the one interaction matching the ID, changes only its contact person and saves it
        /// with no user fields as an existing record. A load error is returned as an exception
        /// result, and an empty list as a not-found failure.
        /// </summary>
        public static SaveResult<Interaction> UpdateContactPerson(int interactionId, string contactPerson)
        {
            var dataPuller = MiveNia.Mobile.PresenterLogic.Misc.Utils.SetupDataPuller<Interaction, Interaction_List>(
                new SqlWhere(Interaction.Cols.Interaction_ID, "=", interactionId),
                MobileService.SVC.GetInteractionList);
            if (dataPuller.LastException != null)
            {
                return SaveResult<Interaction>.GetResultForException(dataPuller.LastException);
            }
            if (dataPuller.List.Count == 0)
            {
                return SaveResult<Interaction>.GetFailureResult(ResourceMessages.InteractionNotFound);
            }
            var interaction = dataPuller.GetAt(0);
            interaction.Vals.Contact_Person = contactPerson;
            var saveHelper = new InteractionSaveHelper(interaction);

            return saveHelper.SaveAndReloadInteraction();
        }
        /// <summary>
        /// Uses the ID of the interaction held by this helper.
        /// </summary>
        public SaveResult DeleteInteraction()
        {
            return DeleteInteraction(FocusedBusObj.Vals.Interaction_ID);
        }
        public static SaveResult DeleteInteraction(int interactionId)
        {
            try
            {
                if (App.IsOffline)
                {
                    OfflineMappedUtils.DeleteInteraction(interactionId);
                }
                else
                {
                    // Offline deletion works on the local store only; online deletion goes through
                    // WrapCall.
                    MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.DeleteInteraction(interactionId, true));
                }
                return SaveResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return SaveResult.GetResultForException(ex);
            }
        }
    }
}
