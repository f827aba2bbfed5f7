/*
 * Fetches customer-specific item user fields for the lines of a sales document, but only when a
 * customer item number or description setting is configured. It sends each line's item number,
 * line number and component sequence to the service together with the document's customer number.
 * It parses the JSON reply into user field values keyed by line and component, and writes each set
 * into both dictionaries passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public static class CustomerItemUtils
    {
        public static void ApplyCustomerItemNumber(List<SalesLineItem> salesLineItems, SalesDocument salesDocument, DualKeyDictionary<int, int, List<AlleViaService.UserfieldValueDTO>> ChangedSalesLineUDFs, DualKeyDictionary<int, int, List<AlleViaService.UserfieldValueDTO>> SalesLineItemUDFs)
        {
            if (!string.IsNullOrWhiteSpace(PermissionsController.GetSystemSetting("Customer_Item_Num_Field", string.Empty)) || !string.IsNullOrWhiteSpace(PermissionsController.GetSystemSetting("Customer_Item_Description_Field", string.Empty)))
            {
                var itemUDFs = new DualKeyDictionary<int, int, List<AlleViaService.UserfieldValueDTO>>();
                var lineItemNumbers = new AlleViaService.LineItemNumberListDTO();
                // Sized to the line count, with one entry per line in list order.
                lineItemNumbers.LineItemNumberDTOs = new AlleViaService.LineItemNumberDTO[salesLineItems.Count];

                for (int i = 0; i < salesLineItems.Count; i++)
                {
                    // The Specified flags are set so that the serializer sends the line and
                    // component numbers rather than leaving them out.
                    lineItemNumbers.LineItemNumberDTOs[i] = new AlleViaService.LineItemNumberDTO
                    {
                        ItemNumber = salesLineItems[i].Vals.Item_Number,
                        LineNumber = salesLineItems[i].Vals.Line_Num,
                        LineNumberSpecified = true,
                        ComponentSequenceNumber = salesLineItems[i].Vals.Component_Seq_Num,
                        ComponentSequenceNumberSpecified = true
                    };
                }

                string udfXml = string.Empty;
                MiveNia.Core.Misc.Utils.WrapCall(() => {
                    udfXml = MobileService.SVC.ApplyCustomerItemNumber(lineItemNumbers, salesDocument.Vals.Customer_Num);
                });

                // If parsing fails, the exception is shown and the method returns before either
                // dictionary is touched.
                try
                {
                    itemUDFs = Newtonsoft.Json.JsonConvert.DeserializeObject<DualKeyDictionary<int, int, List<AlleViaService.UserfieldValueDTO>>>(udfXml);
                }
                catch (Exception ex)
                {
                    MiveNia.Core.Misc.MessageBuilder.ShowException(MiveNia.Core.Misc.GlobalApplication.CurrentActivity, ex);
                    return;
                }

                // The outer key is the line number and the inner key the component sequence
                // number. The same args go to both dictionaries, so the changed set and the full
                // set stay in step.
                itemUDFs.ToList().ForEach(lineNumber =>
                {
                    lineNumber.Value.ToList().ForEach(componentSeqNum =>
                    {
                        var args = new ItemUDFChangedEventArgs(lineNumber.Key, componentSeqNum.Key, componentSeqNum.Value);
                        UdfUtils.UpdateSalesLineItemUDFs(ChangedSalesLineUDFs, args);
                        UdfUtils.UpdateSalesLineItemUDFs(SalesLineItemUDFs, args);
                    });
                });
            }
        }
    }
}
