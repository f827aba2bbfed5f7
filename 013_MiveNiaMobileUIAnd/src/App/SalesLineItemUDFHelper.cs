/*
 * Holds the user-defined field values for the lines of one sales document, keyed by line number
 * and component sequence number. It also remembers which document they belong to, by its number,
 * type and source. InitLineItemUDFs records that document, resets both maps and fetches values
 * only when the Preload_Sales_Line_Item_UDFs system setting is on. InitialUDFValues hands out
 * copies of one line's values without its two key fields. IsCurrentSalesDoc tells whether a given
 * document is the one cached, and ClearUDFs resets all state on the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Misc;
using Exception=System.Exception;

namespace MiveNia.Mobile.UI.And.App
{
    class SalesLineItemUDFHelper
    {
        public const String LINE_NUM_UDF_FIELD_NAME = "Line_Num";
        public const String COMP_SEQ_UDF_FIELD_NAME = "Component_Seq_Num";

        #region Properties

        private static SalesLineItemUDFHelper _instance;

        public static SalesLineItemUDFHelper Instance => _instance ?? (_instance = new SalesLineItemUDFHelper());

        public String CurrentSalesDocNum { get; set; } = String.Empty;

        public String CurrentSalesDocType { get; set; } = String.Empty;

        public String CurrentSource { get; set; } = String.Empty;

        /// <summary>
        /// First key is the line number, second the component sequence number, as read back in
        /// InitialUDFValues.
        /// </summary>
        private DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>> _salesLineItemUDFs;
        private DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>> _changedSalesLineUDFs;

        public DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>> SalesLineItemUDFs
        {
            get { return _salesLineItemUDFs ?? (_salesLineItemUDFs = new DualKeyDictionary<int, int, List<UserfieldValueDTO>>()); }
            set { _salesLineItemUDFs = value; }
        }

        public DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>> ChangedSalesLineUDFs
        {
            get { return _changedSalesLineUDFs ?? (_changedSalesLineUDFs = new DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>>()); }
            set { _changedSalesLineUDFs = value; }
        }

        /// <summary>
        /// Set by callers outside this class and reset to null only by ClearUDFs.
        /// </summary>
        public List<ItemUserfieldValueDTO> CachedItemUDFRolldowns { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Method used to init the udfs for the current sales document. Doing so will generate an extra http request on the sales monitor to return teh UDFs for the sales doc's lines. 
        /// </summary>
        public OperationResult InitLineItemUDFs(String salesDocNum, String salesDocType, String source)
        {
            CurrentSalesDocNum = salesDocNum;
            CurrentSalesDocType = salesDocType;
            CurrentSource = source;

            var preloadLineUdfs = PermissionsController.GetSystemSetting("Preload_Sales_Line_Item_UDFs", true);

            // Resetting before any fetch means a skipped or failed preload leaves empty maps
            // rather than the previous document's values.
            SalesLineItemUDFs = new DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>>();
            ChangedSalesLineUDFs = new DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>>();
        
            if (preloadLineUdfs)
            {
                var result = SalesDocumentLoadingHelper.LoadLineItemUdfValuesForDoc(salesDocNum, salesDocType, source);
                if (result.Succeeded)
                {
                    SalesLineItemUDFs = result.Result;
                }
                // A failed result is passed back as is, with SalesLineItemUDFs left empty.
                return result;
            }

            // With preloading off, the result is a success and the cache stays empty.
            return OperationResult.GetSuccessResult();
        }

        public Task<OperationResult> InitLineItemUDFsAsync(String salesDocNum, String salesDocType, String source)
        {
            return Task.Run(() => InitLineItemUDFs(salesDocNum, salesDocType, source));
        }

        public List<UserfieldValueDTO> InitialUDFValues(Int32 lineNum, Int32 compSeqNum)
        {
            var returnValues = new List<UserfieldValueDTO>();
            // The two key fields are left out by a case-sensitive comparison, and each remaining
            // value is copied, so edits to the returned list do not touch the cache.
            foreach (var udf in SalesLineItemUDFs[lineNum][compSeqNum].Where(udf => !udf.FieldName.Equals(LINE_NUM_UDF_FIELD_NAME) && !udf.FieldName.Equals(COMP_SEQ_UDF_FIELD_NAME)))
            {
                returnValues.Add(new UserfieldValueDTO() { FieldName = udf.FieldName, FieldType = udf.FieldType, FieldTypeSpecified = udf.FieldTypeSpecified, Value = udf.Value });
            }

            return returnValues;
        }

        public Boolean IsCurrentSalesDoc(SalesDocument doc)
        {
            // All three identifiers must match, each compared ignoring case; doc.Vals is read with
            // no null check.
            return CurrentSalesDocNum.Equals(doc.Vals.Sales_Doc_Num, StringComparison.InvariantCultureIgnoreCase)
                && CurrentSalesDocType.Equals(doc.Vals.Sales_Doc_Type, StringComparison.InvariantCultureIgnoreCase)
                && CurrentSource.Equals(doc.Vals.Source, StringComparison.InvariantCultureIgnoreCase);
        }

        public void ClearUDFs()
        {
            // New collections replace the old ones, so any reference held elsewhere keeps the
            // previous document's values.
            _salesLineItemUDFs = new DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>>();
            _changedSalesLineUDFs = new DualKeyDictionary<Int32, Int32, List<UserfieldValueDTO>>();
            CachedItemUDFRolldowns = null;

            CurrentSalesDocNum = String.Empty;
            CurrentSalesDocType = String.Empty;
            CurrentSource = String.Empty;
        }
        #endregion
    }
}
