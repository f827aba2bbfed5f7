/*
 * Saves image user fields for sales-document lines and splits changed line user fields into image
 * and non-image groups. A line is identified by two columns, Line_Num and Component_Seq_Num, which
 * are read as strings from each row and kept in its non-image row. Each byte-array field is
 * wrapped in a container tagged with both values. The chunked save step passes the document
 * number, document type, line number and component sequence to the service as its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
    public class SalesLineSaveHelper : BaseSaveHelper<SalesLineItem>
    {

        public SalesLineSaveHelper(SalesLineItem line)
            :base(line)
        {
            
        }
        public override void SaveChunkedImageUdf(string sessionString)
        {
            // Line and component numbers are sent as strings, and together with document number
            // and type they pick out the line.
            MobileService.SVC.SaveChunkedSalesLineItemImageUdf(sessionString, FocusedBusObj.Vals.Sales_Doc_Num, FocusedBusObj.Vals.Sales_Doc_Type, FocusedBusObj.Vals.Line_Num.ToString(), FocusedBusObj.Vals.Component_Seq_Num.ToString());
        }

        /// <summary>
        /// The two dictionary keys are dropped, so line and component numbers must come from the
        /// columns inside each list.
        /// </summary>
        public static SeparatedLineItemUdfsForDoc SeparateImageAndNonImageUdfs(DualKeyDictionary<int, int, List<UserfieldValueDTO>> changedSalesLineUDFs)
        {
            if (changedSalesLineUDFs == null)
            {
                return null;
            }
            return SeparateImageAndNonImageUdfs(changedSalesLineUDFs.Values.ToList());
        }
        public static SeparatedLineItemUdfsForDoc SeparateImageAndNonImageUdfs(List<List<UserfieldValueDTO>> changedSalesLineUDFs)
        {
            if (changedSalesLineUDFs == null)
            {
                return null;
            }
            var imageUdfs = new List<LineItemImageUdfContainer>();
            var nonImageUdfs = new List<List<UserfieldValueDTO>>();
            changedSalesLineUDFs.ForEach(lineItem =>
            {
                string lineNum = null;
                string componentSeqNum = null;
                var imageRow = new List<UserfieldValueDTO>();
                var nonImageRow = new List<UserfieldValueDTO>();
                lineItem.ForEach(column =>
                {
                    // Both key columns stay in the non-image row so that row still names its line.
                    // If a key column is missing, its value stays null and the image containers
                    // get null.
                    if (column.FieldName.Equals(SalesLineItem.Cols.Line_Num.Name))
                    {
                        lineNum = column.Value.ToString();
                        nonImageRow.Add(column);
                    }
                    else if (column.FieldName.Equals(SalesLineItem.Cols.Component_Seq_Num.Name))
                    {
                        componentSeqNum = column.Value.ToString();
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
                    imageUdfs.Add(new LineItemImageUdfContainer(lineNum, componentSeqNum, image));
                });
                // A count of 2 is a row holding only the two key columns. For example, [Line_Num,
                // Component_Seq_Num, Image] gives only a container, while adding one text field
                // keeps a three-item non-image row.
                if (nonImageRow.Count > 2)
                {
                    nonImageUdfs.Add(nonImageRow);
                }
            });
            return new SeparatedLineItemUdfsForDoc(imageUdfs, nonImageUdfs);
        }
    }
    public class SeparatedLineItemUdfsForDoc
    {
        public List<LineItemImageUdfContainer> ImageUdfs { get; set; }
        public List<List<UserfieldValueDTO>> NonImageUdfs { get; set; }
        public SeparatedLineItemUdfsForDoc(List<LineItemImageUdfContainer> imageUdfs, List<List<UserfieldValueDTO>> nonImageUdfs)
        {
            ImageUdfs = imageUdfs;
            NonImageUdfs = nonImageUdfs;
        }
    }
    /// <summary>
    /// Pairs one image field with the line and component numbers read from its row, as strings.
    /// </summary>
    public class LineItemImageUdfContainer
    {
        public string LineNum { get; set; }
        public string ComponentSeqNum { get; set; }
        public UserfieldValueDTO ImageDto { get; set; }
        public LineItemImageUdfContainer(string lineNum, string componentSeqNum, UserfieldValueDTO imageDto)
        {
            LineNum = lineNum;
            ComponentSeqNum = componentSeqNum;
            ImageDto = imageDto;
        }
    }
}
