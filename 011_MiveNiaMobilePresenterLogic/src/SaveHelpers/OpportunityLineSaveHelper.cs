/*
 * Saves image user fields for opportunity lines and splits changed line user fields into image and
 * non-image groups. SeparateImageAndNonImageUdfs walks each line's field list and keeps the line's
 * Opportunity_Line_ID in its non-image row. Each byte-array field is wrapped in a container tagged
 * with that line ID. UpdateLineId later turns a negative line ID into the real one by matching
 * Old_Line_ID on the parent opportunity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public class OpportunityLineSaveHelper : BaseSaveHelper<OpportunityLineItem>
    {
        public OpportunityLineSaveHelper(OpportunityLineItem oppLine)
            :base(oppLine)
        {

        }
        public override void SaveChunkedImageUdf(string sessionString)
        {
            // Attaches the session's image to one line, identified by both the opportunity ID and
            // the line ID.
            MobileService.SVC.SaveChunkedOpportunityLineItemImageUdf(sessionString, FocusedBusObj.Vals.Opportunity_ID, true, FocusedBusObj.Vals.Opportunity_Line_ID, true);
        }

        /// <summary>
        /// The dictionary keys are dropped, so each line's ID must come from the
        /// Opportunity_Line_ID column inside its list.
        /// </summary>
        public static SeparatedOpportunityLineItemUDFs SeparateImageAndNonImageUdfs(Dictionary<int, List<UserfieldValueDTO>> changedOppLineUDFs)
        {
            if (changedOppLineUDFs == null)
            {
                return null;
            }
            return SeparateImageAndNonImageUdfs(changedOppLineUDFs.Values.ToList());
        }
        public static SeparatedOpportunityLineItemUDFs SeparateImageAndNonImageUdfs(List<List<UserfieldValueDTO>> lineItemUdfs)
        {
            if (lineItemUdfs == null)
            {
                return null;
            }
            var imageUdfs = new List<OpportunityLineItemImageUDFContainer>();
            var nonImageUdfs = new List<List<UserfieldValueDTO>>();
            lineItemUdfs.ForEach(lineItem =>
            {
                var oppLineID = 0;
                var imageRow = new List<UserfieldValueDTO>();
                var nonImageRow = new List<UserfieldValueDTO>();
                lineItem.ForEach(column =>
                {
                    // The ID column stays in the non-image row so that row still names its line. A
                    // value that does not parse leaves oppLineID at 0.
                    if (column.FieldName.Equals(OpportunityLineItem.Cols.Opportunity_Line_ID.Name))
                    {
                        int.TryParse(column.Value.ToString(), out oppLineID);
                        nonImageRow.Add(column);
                    }
                    else if (column.FieldType == UserFieldDataType.ufByteArray)
                    {
                        imageRow.Add(column);
                    }
                    else
                    {
                        nonImageRow.Add(column);
                    }
                });
                imageRow.ForEach(image =>
                {
                    imageUdfs.Add(new OpportunityLineItemImageUDFContainer(oppLineID, image));
                });
                // A count of 1 is a row holding only the ID column. For example, a row of [ID 5,
                // Text, Image] gives container (5, Image) and non-image row [ID, Text], while a
                // row of [ID 5, Image] gives only the container.
                if (nonImageRow.Count > 1)
                {
                    nonImageUdfs.Add(nonImageRow);
                }
            });
            return new SeparatedOpportunityLineItemUDFs(imageUdfs, nonImageUdfs);
        }
    }
    /// <summary>
    /// Holds the image containers and the non-image rows that SeparateImageAndNonImageUdfs built,
    /// in the order the lines were read.
    /// </summary>
    public class SeparatedOpportunityLineItemUDFs
    {
        public List<OpportunityLineItemImageUDFContainer> ImageUdfs { get; set; }
        public List<List<UserfieldValueDTO>> NonImageUdfs { get; set; }
        public SeparatedOpportunityLineItemUDFs(List<OpportunityLineItemImageUDFContainer> imageUdfs, List<List<UserfieldValueDTO>> nonImageUdfs)
        {
            ImageUdfs = imageUdfs;
            NonImageUdfs = nonImageUdfs;
        }
    }
    /// <summary>
    /// Pairs one image field with the line ID read from its row. That ID may be negative until
    /// UpdateLineId is called.
    /// </summary>
    public class OpportunityLineItemImageUDFContainer
    {
        public int OpportunityLineID { get; set; }
        public UserfieldValueDTO ImageDto { get; set; }
        public OpportunityLineItemImageUDFContainer(int oppLineID, UserfieldValueDTO imageDto)
        {
            OpportunityLineID = oppLineID;
            ImageDto = imageDto;
        }
        /// <summary>
        /// IDs of zero or more are left unchanged. A negative ID is matched against each line's
        /// Old_Line_ID on the parent, and with no match it stays negative. For example, -2 becomes
        /// 17 if the line whose Old_Line_ID is -2 now has Opportunity_Line_ID 17.
        /// </summary>
        public void UpdateLineId(Opportunity parent)
        {
            if (OpportunityLineID >= 0)
            {
                return;
            }
            var oppLine = parent.OpportunityLineItems.FirstOrDefault(oli => oli.Vals.Old_Line_ID == OpportunityLineID);
            if (oppLine != null)
            {
                OpportunityLineID = oppLine.Vals.Opportunity_Line_ID;
            }
        }
    }
}
