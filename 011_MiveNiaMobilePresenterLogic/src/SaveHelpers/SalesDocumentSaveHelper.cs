/*
 * Saves sales documents with their lines, user field values and optional fulfillments, either
 * locally when offline or through MobileService.SVC. Online, SalesDocument_SaveAndFulfill is used
 * when serialized fulfillments are supplied, and SalesDocumentSave otherwise. Existing documents
 * go through Utils.WrapCall, while new ones call the service directly. If the newer call fails
 * with a contract mismatch, the older SalesDocument_Save, which returns only XML, is used instead.
 * After a successful call, image values are uploaded in chunks, and the line items are rebuilt
 * from the returned XML with modified rows reset to unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using MiveNia.Core;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
	public class SalesDocumentSaveHelper : BaseSaveHelper<SalesDocument>
	{
		public SalesDocumentSaveHelper(SalesDocument doc) :
			base(doc)
		{
			
		}

		/// <summary>
		/// A blank or whitespace serializedFulfillmentsToSave, including the empty default, means
		/// no fulfillment is saved.
		/// </summary>
		public SaveResult<SalesDocument> SaveAndReloadSalesDocumentAndLines(UserfieldValueDTO[] docUdfs = null, bool isNew = false, List<List<UserfieldValueDTO>> salesLineUdfs = null, string serializedFulfillmentsToSave = "", bool syncingToOnline = false)
		{
			try
			{
				ResultDTO preScriptResult = null, docPreScriptResult = null, lineUdfPreScriptResult = null;
				string postScriptMessage = null;

				if (App.IsOffline && !syncingToOnline)
				{
					OfflineMappedUtils.SalesDocument_Save(FocusedBusObj, docUdfs, salesLineUdfs);
					// Roll-down of user field values happens only for new offline documents, and
					// only when the Should_Sync_UDFs system setting is true (default false).
					if (isNew && PermissionsController.GetSystemSetting("Should_Sync_UDFs", false))
						OfflineMappedUtils.RolldownUserFieldValuesForNewSalesDocument(FocusedBusObj);
				}
				else
				{
					var docXml = FocusedBusObj.Serialize();

					UserfieldValueDTO[] docNonImageUdfs = docUdfs?.Where(udf => udf.FieldType != UserFieldDataType.ufByteArray)?.ToArray();
					var docImageUdfs = docUdfs?.Where(udf => udf.FieldType == UserFieldDataType.ufByteArray)?.ToArray();

					var separatedUdfs = SalesLineSaveHelper.SeparateImageAndNonImageUdfs(salesLineUdfs);
					var lineNonImageUdfs = separatedUdfs?.NonImageUdfs?.Select(list => list.ToArray()).ToArray();

					var updatedDocXml = string.Empty;

					try
					{
						try
						{
						    SalesDocumentSaveTransferResponseDTO docSaveResponse = null;

						    if (!String.IsNullOrWhiteSpace(serializedFulfillmentsToSave))
						    {
						        // A document counts as new if either the business object or the
						        // caller's isNew flag says so.
						        if (FocusedBusObj.IsNew || isNew)
						        {
						            // Only this call passes !syncingToOnline as the second
						            // argument. Every other save call passes true.
						            docSaveResponse = MobileService.SVC.SalesDocument_SaveAndFulfill(docXml,
						                !syncingToOnline, true, lineNonImageUdfs, docNonImageUdfs, serializedFulfillmentsToSave);
						        }
						        else
						        {
						            Utils.WrapCall(() =>
						            {
						                docSaveResponse =
						                    MobileService.SVC.SalesDocument_SaveAndFulfill(docXml, true, true, lineNonImageUdfs,
						                        docNonImageUdfs, serializedFulfillmentsToSave);
						            });
						        }
						    }
						    else
						    {
						        if (FocusedBusObj.IsNew || isNew)
						        {
						            docSaveResponse = MobileService.SVC.SalesDocumentSave(docXml, true, true, lineNonImageUdfs,
						                docNonImageUdfs);
						        }
						        else
						        {
						            Utils.WrapCall(() =>
						            {
						                docSaveResponse = MobileService.SVC.SalesDocumentSave(docXml, true, true, lineNonImageUdfs,
						                    docNonImageUdfs);
						            });
						        }
						    }

						    docPreScriptResult = docSaveResponse.UDFPreScriptResult;
						    // A null result passes. Document-level failure is checked first, so it
						    // hides any line-level failure.
						    if (docPreScriptResult?.Successful == false)
						    {
						        return SaveResult<SalesDocument>.GetFailureResult(String.Empty, null, docPreScriptResult, null);
						    }

						    lineUdfPreScriptResult = docSaveResponse.LineUDFPreScriptResult;
						    if (lineUdfPreScriptResult?.Successful == false)
						    {
						        return SaveResult<SalesDocument>.GetFailureResult(String.Empty, null, null, lineUdfPreScriptResult);
						    }

						    preScriptResult = new ResultDTO
						    {
						        Successful = true,
						        Message = docSaveResponse.PreScriptMessage
						    };
						    docPreScriptResult = docSaveResponse.UDFPreScriptResult;
						    lineUdfPreScriptResult = docSaveResponse.LineUDFPreScriptResult;
						    postScriptMessage = docSaveResponse.PostScriptMessage;

							updatedDocXml = docSaveResponse.SalesDocumentXml;
						}
						catch (Exception ex)
						{
							// The fallback leaves all script results null. A FaultException thrown
							// by the fallback still reaches the ScriptCancel handler below,
							// because that handler wraps this whole block.
							if (Utils.IsContractMismatch(ex))
							{
								// Backwards compatibility... save failed, probably an outdated version of software that's still connected.  doesn't populate UDF pre script success messages.
								if (FocusedBusObj.IsNew || isNew)
								{
									updatedDocXml = MobileService.SVC.SalesDocument_Save(docXml, true, true, lineNonImageUdfs, docNonImageUdfs);
								}
								else
								{
									Utils.WrapCall(() =>
									{
										updatedDocXml = MobileService.SVC.SalesDocument_Save(docXml, true, true, lineNonImageUdfs, docNonImageUdfs);
									});
								}
							}
							else
							{
								throw;
							}
						}
					}
                    catch (FaultException ex)
					{
						// A fault coded "ScriptCancel" (compared ignoring case) becomes a failure
						// carrying the fault text. Other faults are rethrown to the outer handler.
						if (ex.Code.Name.Equals("ScriptCancel", StringComparison.CurrentCultureIgnoreCase))
						{
							return SaveResult<SalesDocument>.GetFailureResult(String.Empty, new ResultDTO
							{
								Successful = false,
								Message = ex.Message
							});
						}
						throw;
					}

					// Unlike the opportunity save, image values are uploaded before the document
					// is reloaded. Line images are keyed by the line and component numbers already
					// held in each container.
					SaveImageUserFieldValues(docImageUdfs);

					if (separatedUdfs != null)
					{
						SaveSalesLineItemImageUserFieldValuesForDoc(separatedUdfs.ImageUdfs);
					}

					// The line collection is emptied first, so after deserialization it starts
					// from only what updatedDocXml describes.
					FocusedBusObj.SalesLineItems.Clear();
					FocusedBusObj.DeserializeWithLineItems(updatedDocXml);
					//mark existing changed lines (modified flags) as unchanged since they were saved

					FocusedBusObj.SalesLineItems.Where(line => line.RowState == DataRowState.Modified).ToList()
						.ForEach(line => line.SetUnchanged());

					//clear since we just received new line deleted list
					FocusedBusObj.LineSeqsToDelete.Clear();
				}

		        // The offline path reaches this point with every script result null.
		        return SaveResult<SalesDocument>.GetSuccessResult(FocusedBusObj, null, preScriptResult, docPreScriptResult, lineUdfPreScriptResult, postScriptMessage);
			}
			catch (Exception ex)
			{
                // Any exception not already turned into a failure becomes an exception result
                // rather than propagating to the caller.
                return SaveResult<SalesDocument>.GetResultForException(ex);
			}
		}

		/// <summary>
		/// Document image values are committed by document number and type instead of a numeric id.
		/// </summary>
		public override void SaveChunkedImageUdf(string sessionString)
		{
			MobileService.SVC.SaveChunkedSalesDocImageUdf(sessionString, FocusedBusObj.Vals.Sales_Doc_Num, FocusedBusObj.Vals.Sales_Doc_Type);
		}

		/// <summary>
		/// Works like the opportunity line upload: an empty list returns early, and otherwise each
		/// container is chunked and then committed. Each image is keyed by document number,
		/// document type, LineNum and ComponentSeqNum.
		/// </summary>
		public void SaveSalesLineItemImageUserFieldValuesForDoc(List<LineItemImageUdfContainer> imageUdfs)
		{
			if (!imageUdfs.Any())
			{
				return;
			}

			var chunksize = this.GetImageChunksizeInBytes();

			imageUdfs.ForEach(imageContainer =>
			{
				var sessionString = SendImageUdf(imageContainer.ImageDto, chunksize);

				Utils.WrapCall(() =>
				{
					MobileService.SVC.SaveChunkedSalesLineItemImageUdf(sessionString, FocusedBusObj.Vals.Sales_Doc_Num, FocusedBusObj.Vals.Sales_Doc_Type, imageContainer.LineNum, imageContainer.ComponentSeqNum);
				});
			});
		}

	}
}
