/*
 * Saves, deletes and archives opportunities and removes their customer and prospect links, working
 * on local business objects when App.IsOffline and calling MobileService.SVC otherwise. The online
 * save splits byte-array (image) user field values from the rest. The non-image values travel with
 * the serialized opportunity in one Opportunity_Save call. The returned XML is then deserialized
 * back into FocusedBusObj, and only after that are the image values uploaded in chunks. Script
 * cancellations and failed UDF pre-scripts become failure results, and any other exception becomes
 * an exception result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using MiveNia.Core;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
	public class OpportunitySaveHelper : BaseSaveHelper<Opportunity>
	{
		public OpportunitySaveHelper(Opportunity opp)
			: base(opp)
		{
			
		}

		/// <summary>
		/// When syncingToOnline is true the service branch runs even while offline, and the service
		/// call then receives false as its second argument.
		/// </summary>
		public SaveResult<Opportunity> SaveAndReloadOpportunityAndLines(UserfieldValueDTO[] oppUdfs = null, bool isNew = false, List<List<UserfieldValueDTO>> oppLineUdfs = null, int? prospectIdToLink = null, string customerNumToLink = null, bool syncingToOnline = false)
		{
			try
			{
				ResultDTO preScriptResult = null, docPreScriptResult = null, lineUdfPreScriptResult = null;
				string postScriptMessage = null;

				if (App.IsOffline && !syncingToOnline)
				{
					// The offline path leaves every script result null, so the success result
					// carries no script messages.
					OfflineMappedUtils.Opportunity_Save(FocusedBusObj, oppLineUdfs?.ToArray(), oppUdfs, prospectIdToLink, customerNumToLink, isNew);
				}
				else
				{
					var oppXml = FocusedBusObj.Serialize();

					UserfieldValueDTO[] oppNonImageUdfs = oppUdfs?.Where(udf => udf.FieldType != UserFieldDataType.ufByteArray)?.ToArray();
					var oppImageUdfs = oppUdfs?.Where(udf => udf.FieldType == UserFieldDataType.ufByteArray)?.ToArray();

					var separatedUdfs = OpportunityLineSaveHelper.SeparateImageAndNonImageUdfs(oppLineUdfs);
					var lineNonImageUdfs = separatedUdfs?.NonImageUdfs?.Select(list => list.ToArray()).ToArray();

					// A null prospect id is sent to the service as 0.
					int prospectId = prospectIdToLink ?? 0;


					FullOpportunityDTO savedOpp;
					try
					{
						savedOpp = MobileService.SVC.Opportunity_Save(oppXml, !syncingToOnline, true, lineNonImageUdfs, oppNonImageUdfs, prospectId, true, customerNumToLink);
					}
					catch (FaultException ex)
					{
						// A fault coded "ScriptCancel" (compared ignoring case) becomes a failure
						// carrying the fault text. Other faults are rethrown and end up as an
						// exception result.
						if (ex.Code.Name.Equals("ScriptCancel", StringComparison.CurrentCultureIgnoreCase))
						{
							return SaveResult<Opportunity>.GetFailureResult(String.Empty, new ResultDTO
							{
								Successful = false,
								Message = ex.Message
							});
						}
						throw;
					}

					docPreScriptResult = savedOpp.UDFPreScriptResult;
					// The comparison with false lets a null result pass. Document-level failure is
					// checked before line-level failure, so a document failure hides any line
					// failure.
					if (docPreScriptResult?.Successful == false)
					{
						return SaveResult<Opportunity>.GetFailureResult(String.Empty, null, docPreScriptResult, null);
					}

					lineUdfPreScriptResult = savedOpp.LineUDFPreScriptResult;
					if (lineUdfPreScriptResult?.Successful == false)
					{
						return SaveResult<Opportunity>.GetFailureResult(String.Empty, null, null, lineUdfPreScriptResult);
					}


					preScriptResult = new ResultDTO
					{
						Successful = true,
						Message = savedOpp.PreScriptMessage
					};

					docPreScriptResult = savedOpp.UDFPreScriptResult;
					lineUdfPreScriptResult = savedOpp.LineUDFPreScriptResult;
					postScriptMessage = savedOpp.PostScriptMessage;

					// The object is reloaded from the saved XML before any image upload, and the
					// pending line-deletion list is emptied to match the reloaded state.
					FocusedBusObj.Deserialize(savedOpp.OpportunityXML);
					FocusedBusObj.LineSeqsToDelete.Clear();

					SaveImageUserFieldValues(oppImageUdfs);

					if (separatedUdfs != null)
					{
						// Each line image container gets its line id from the reloaded object, so
						// lines added in this save can be targeted by the upload.
						separatedUdfs.ImageUdfs.ForEach(udf => udf.UpdateLineId(FocusedBusObj));

						SaveOpportunityLineItemImageUserFieldValuesForDoc(separatedUdfs.ImageUdfs);
					}
				}

				return SaveResult<Opportunity>.GetSuccessResult(FocusedBusObj, null, preScriptResult, docPreScriptResult, lineUdfPreScriptResult, postScriptMessage);
			}
			catch (Exception ex)
			{
                return SaveResult<Opportunity>.GetResultForException(ex);
            }
		}

		public override void SaveChunkedImageUdf(string sessionString)
		{
			MobileService.SVC.SaveChunkedOpportunityImageUdf(sessionString, FocusedBusObj.Vals.Opportunity_ID, true);
		}

		/// <summary>
		/// Each container is sent in chunks by SendImageUdf. The returned session string is then
		/// committed against the opportunity id and the container's line id. An empty list returns
		/// before the chunk size is read.
		/// </summary>
		public void SaveOpportunityLineItemImageUserFieldValuesForDoc(List<OpportunityLineItemImageUDFContainer> imageUdfs)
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
					MobileService.SVC.SaveChunkedOpportunityLineItemImageUdf(sessionString, FocusedBusObj.Vals.Opportunity_ID, true, imageContainer.OpportunityLineID, true);
				});
			});
		}

		/// <summary>
		/// Offline, the object is marked deleted and then saved. Online, only its id is sent.
		/// </summary>
		public void DeleteOpportunity()
		{
			if (App.IsOffline)
			{
				FocusedBusObj.Delete();
				FocusedBusObj.Save();
			}
			else
			{
				Utils.WrapCall(() => MobileService.SVC.DeleteOpportunity(FocusedBusObj.Vals.Opportunity_ID, true));
			}
		}

		/// <summary>
		/// Offline archiving sets Historical plus the update audit fields, using the cached user
		/// name and local time, before saving.
		/// </summary>
		public void MakeOpportunityHistorical()
		{
			if (App.IsOffline)
			{
				FocusedBusObj.Vals.Historical = true;
				FocusedBusObj.Vals.Updated_By = Misc.Utils.CachedUserName;
				FocusedBusObj.Vals.Updated_On = DateTime.Now;

				FocusedBusObj.Save();
			}
			else
			{
				Utils.WrapCall(() =>
				{
					MobileService.SVC.MakeOpportunityHistorical(FocusedBusObj.Vals.Opportunity_ID, true);
				});
			}
		}

		/// <summary>
		/// Offline, the link is first loaded by opportunity id and customer number so that the
		/// delete applies to that stored row.
		/// </summary>
		public static void DeleteOpportunityCustomerLink(int oppID, string custNum)
		{
			if (App.IsOffline)
			{
				var link = new OpportunityCustomerLink();
				link.Load(oppID, custNum);

				link.Delete();
				link.Save();
			}
			else
			{
				Utils.WrapCall(() => MobileService.SVC.DeleteOpportunityCustomerLink(oppID, true, custNum));
			}
		}

		/// <summary>
		/// Same as the customer link removal, but keyed by prospect id.
		/// </summary>
		public static void DeleteOpportunityProspectLink(int oppID, int prosID)
		{
			if (App.IsOffline)
			{
				var link = new OpportunityProspectLink();
				link.Load(oppID, prosID);

				link.Delete();
				link.Save();
			}
			else
			{
				Utils.WrapCall(() => MobileService.SVC.DeleteOpportunityProspectLink(oppID, true, prosID, true));
			}
		}
	}
}
