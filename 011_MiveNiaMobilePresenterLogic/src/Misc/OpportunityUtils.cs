/*
 * Static helpers for opportunity records: they link an opportunity to a prospect, customer or
 * contact, build starting userfield values for an opportunity line item, list required settings
 * that are blank before a quote conversion, and ask the mobile service to convert an opportunity
 * to a quote. Each link method fills a link record, then either saves it locally when the app is
 * offline or sends it serialized to the service. The link methods and the service call in
 * ConvertToQuote turn caught exceptions into OperationResult values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class OpportunityUtils
    {
        /// <summary>
        /// Offline, the link goes to the local SQLite store. Online, it is serialized and sent
        /// through WrapCall. Any SQLite constraint error is reported with the already-linked
        /// message, not only a repeated pair. Other exceptions become a generic exception result.
        /// </summary>
        public static OperationResult AddOpportunityProspectLink(Int32 opportunityId, Int32 prospectId)
        {
            OpportunityProspectLink opLink = new OpportunityProspectLink();
            opLink.Vals.Prospect_ID = prospectId;
            opLink.Vals.Opportunity_ID = opportunityId;
            try
            {
                if (App.IsOffline)
                {
                    opLink.Save();
                    return OperationResult.GetSuccessResult();
                }
                Core.Misc.Utils.WrapCall(() => MobileService.SVC.AddOpportunityProspectLink(opLink.Serialize()));
                return OperationResult.GetSuccessResult();
            }
            catch (SqliteException sqlE) when (sqlE.ErrorCode == SQLiteErrorCode.Constraint)
            {
                return OperationResult.GetFailureResult(ResourceMessages.ThisProspectAndOpportunityAreAlreadyLinked);
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Same pattern as the prospect link, keyed by a customer number string instead of an
        /// integer id.
        /// </summary>
        public static OperationResult AddOpportunityCustomerLink(Int32 opportunityId, String customerNum)
        {
            OpportunityCustomerLink ocLink = new OpportunityCustomerLink();
            ocLink.Vals.Customer_Num = customerNum;
            ocLink.Vals.Opportunity_ID = opportunityId;
            try
            {
                if (App.IsOffline)
                {
                    ocLink.Save();
                    return OperationResult.GetSuccessResult();
                }
                Core.Misc.Utils.WrapCall(() => MobileService.SVC.AddOpportunityCustomerLink(ocLink.Serialize()));
                return OperationResult.GetSuccessResult();
            }
            catch (SqliteException sqlE) when (sqlE.ErrorCode == SQLiteErrorCode.Constraint)
            {
                return OperationResult.GetFailureResult(ResourceMessages.ThisCustomerAndOpportunityAreAlreadyLinked);
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Same pattern again for contacts, with its own already-linked message.
        /// </summary>
        public static OperationResult AddOpportunityContactLink(Int32 opportunityId, Int32 contactId)
        {
            OpportunityContactLink ocLink = new OpportunityContactLink();
            ocLink.Vals.Opportunity_ID = opportunityId;
            ocLink.Vals.Contact_ID = contactId;
            try
            {
                if (App.IsOffline)
                {
                    ocLink.Save();
                    return OperationResult.GetSuccessResult();
                }
                Core.Misc.Utils.WrapCall(() => MobileService.SVC.AddOpportunityContactLink(ocLink.Serialize()));
                return OperationResult.GetSuccessResult();
            }
            catch (SqliteException sqlE) when (sqlE.ErrorCode == SQLiteErrorCode.Constraint)
            {
                return OperationResult.GetFailureResult(ResourceMessages.ThisOpportunityAndContactAreAlreadyLinked);
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        /// <summary>
        /// Initialized a collection of userfields.
        /// </summary>
        /// <param name="opportunityLineItemUserfields">The expected collection of userfields to create userfield value entries for.</param>
        /// <param name="opportunityLineId">The unique identifying line id.</param>
        /// <param name="opportunityUserfields">Optional collection of userfields to assist in setting undefined userfield values on line entries.</param>
        /// <param name="opportunityUdfValues">Optional collection of userfield values to match with the appropriate userfield and assist in setting undefined userfield values on line entries.</param>
        public static List<UserfieldValueDTO> InitLineItemUserfieldValueList(IEnumerable<UserfieldDTO> opportunityLineItemUserfields, Int32 opportunityLineId, IEnumerable<UserfieldDTO> opportunityUserfields = null, IEnumerable<UserfieldValueDTO> opportunityUdfValues = null)
        {
            List<UserfieldValueDTO> udfValueList = new List<UserfieldValueDTO>();

            // Starting with an empty dictionary means the lookup below simply misses when either
            // optional collection is null, so every field falls back to a type default.
            var udfDictionary = new Dictionary<String, UserfieldValueDTO>();
            if (opportunityUserfields != null && opportunityUdfValues != null)
            {
                // Only fields that the comparer finds in both the opportunity and line item sets
                // pass through. Their names decide which opportunity values are copied.
                var sharedFieldNames = opportunityUserfields.Intersect(opportunityLineItemUserfields, new UserfieldComparer())
                            .Select(field => field.FieldName);

                // ToDictionary throws if opportunityUdfValues holds two values with the same
                // FieldName among the shared names.
                udfDictionary = opportunityUdfValues
                    .Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName))
                    .ToDictionary(u => u.FieldName, u => u);
            }

            foreach (UserfieldDTO udf in opportunityLineItemUserfields)
            {
                Object value;

                // Example: line item fields A (integer) and B (text), with opportunity value A=5
                // and A shared. A gets 5, and B gets its BlankValue.
                if (udfDictionary.TryGetValue(udf.FieldName, out UserfieldValueDTO udfVal))
                {
                    value = udfVal.Value;
                }
                else
                {
                    // Byte arrays get an empty array, numeric types get the default that UdfUtils
                    // works out for the field, and every other type uses the field's BlankValue.
                    if (udf.FieldType == UserFieldDataType.ufByteArray)
                    {
                        value = new Byte[0];
                    }
                    else if (udf.FieldType == UserFieldDataType.ufInteger)
                    {
                        value = UdfUtils.GetDefaultIntegerValue(udf);
                    }
                    else if (udf.FieldType == UserFieldDataType.ufDecimal)
                    {
                        value = UdfUtils.GetDefaultDecimalValue(udf);
                    }
                    else
                    {
                        value = udf.BlankValue;
                    }
                }

                udfValueList.Add(UdfUtils.CreateUserfieldValue(udf.FieldName, udf.FieldType, value));
            }

            // The line id is appended after all userfields as an integer entry named after the
            // line id column. The list therefore always holds one more entry than the line item
            // userfields.
            udfValueList.Add(UdfUtils.CreateUserfieldValue(OpportunityLineItem.Cols.Opportunity_Line_ID.Name,
                UserFieldDataType.ufInteger, opportunityLineId));

            return udfValueList;
        }

        /// <summary>
        /// Returns the localized names of conversion permissions that are missing, empty or
        /// whitespace. An empty list means both are set.
        /// </summary>
        public static List<String> GetEmptySettingRequiredForConvertToQuote()
        {
            var emptySettings = new List<String>();

            if (String.IsNullOrWhiteSpace(PermissionsController.GetSecurityPermission("Opportunity_Sales_Doc_ID", String.Empty)))
            {
                emptySettings.Add(ResourceMessages.OpportunitySalesDocID);
            }

            if (String.IsNullOrWhiteSpace(PermissionsController.GetSecurityPermission("Convert_Opportunity_Status", String.Empty)))
            {
                emptySettings.Add(ResourceMessages.ConvertOpportunityStatus);
            }

            return emptySettings;
        }

        /// <summary>
        /// Requires a non-null company, because its type is read before the try block. customerAddr
        /// may be null, which leaves the address XML null.
        /// </summary>
        public static OperationResult<SalesDocument> ConvertToQuote(Int32 opportunityId, ICompany company, CustomerAddr customerAddr, Boolean copyOpportunityContacts)
        {
            var serviceRequest = new ConvertOpportunityToQuoteRequest
            {
                OpportunityId = opportunityId,
                CustomerAddrXml = customerAddr?.Serialize(),
                CopyOpportunityContacts = copyOpportunityContacts
            };

            // A prospect's company number must parse as an integer. If it does not, neither branch
            // sets an id, and the guard below rejects the request.
            if (company.CompanyType == Company_Types.Prospect && Int32.TryParse(company.CompanyNumber, out Int32 prospectId))
            {
                serviceRequest.ProspectId = prospectId;
                serviceRequest.ProspectIdSpecified = true;
            }
            else if (company.CompanyType == Company_Types.Customer)
            {
                serviceRequest.CustomerNum = company.CompanyNumber;
            }

            // Rejects the request when there is no positive prospect id and no customer number.
            // For example, a prospect numbered "-3" parses but fails here, and so does a customer
            // with a blank number.
            if (serviceRequest.ProspectId <= 0 && String.IsNullOrWhiteSpace(serviceRequest.CustomerNum))
            {
                return OperationResult<SalesDocument>.GetFailureResult(ResourceMessages.FailedToParseCustomerOrProspectDetails);
            }

            try
            {
                ConvertOpportunityToQuoteResult serviceResult = MobileService.SVC.ConvertOpportunityToQuote(serviceRequest);
                // On success, the returned XML is deserialized into a new SalesDocument.
                // Otherwise, the service's own message becomes the failure text.
                if (serviceResult.Successful)
                {
                    var salesDocument = new SalesDocument();
                    salesDocument.Deserialize(serviceResult.SalesDocXml);
                    return OperationResult<SalesDocument>.GetSuccessResult(salesDocument);
                }

                return OperationResult<SalesDocument>.GetFailureResult(serviceResult.Message);
            }
            catch (Exception ex)
            {
                return OperationResult<SalesDocument>.GetResultForException(ex);
            }
        }
    }
}
