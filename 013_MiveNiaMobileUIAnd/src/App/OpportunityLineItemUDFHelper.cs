/*
 * Caches the user-defined field values for the line items of one opportunity, keyed by each line's
 * id, together with the field metadata and a separate per-line record of edited values. Loading
 * fetches both from OpportunityLoadingHelper and indexes each line's value list by its line id
 * field. Loading can run on a background task kept in LineItemLoadingTask, which callers await
 * before reading. Edits start from copies handed out by InitialUDFValuesForEdit, then
 * CommitChangedUDFs writes them into the cache and the changed map. ClearUDFs resets all of this
 * on the shared instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using Exception=System.Exception;
namespace MiveNia.Mobile.UI.And.App
{
    public class OpportunityLineItemUDFHelper
    {
        public const String LINE_ID_UDF_FIELD_NAME = "Opportunity_Line_ID";

        private static OpportunityLineItemUDFHelper _instance;

        private List<UserfieldDTO> _opportunityLineUDFMetadata;
        /// <summary>
        /// Keyed by the integer value of each list's Opportunity_Line_ID field.
        /// </summary>
        private Dictionary<Int32, List<UserfieldValueDTO>> _opportunityLineItemUDFs;
        /// <summary>
        /// Edited values per line id, built only by CommitChangedUDFs; the first commit for a line
        /// also adds its line id field.
        /// </summary>
        private Dictionary<Int32, List<UserfieldValueDTO>> _changedOpportunityLineUDFs;
        public Task<OperationResult> LineItemLoadingTask;

        #region Properties

        public static OpportunityLineItemUDFHelper Instance => _instance ?? (_instance = new OpportunityLineItemUDFHelper());

        public List<UserfieldDTO> OpportunityLineUDFMetadata
        {
            get { return _opportunityLineUDFMetadata ?? (_opportunityLineUDFMetadata = new List<UserfieldDTO>()); }
            set { _opportunityLineUDFMetadata = value; }
        }

        public Dictionary<Int32, List<UserfieldValueDTO>> OpportunityLineItemUDFs
        {
            get { return _opportunityLineItemUDFs ?? (_opportunityLineItemUDFs = new Dictionary<Int32, List<UserfieldValueDTO>>()); }
            set { _opportunityLineItemUDFs = value; }
        }

        public Dictionary<Int32, List<UserfieldValueDTO>> ChangedOpportunityLineUDFs
        {
            get { return _changedOpportunityLineUDFs ?? (_changedOpportunityLineUDFs = new Dictionary<Int32, List<UserfieldValueDTO>>()); }
            set { _changedOpportunityLineUDFs = value; }
        }

        public Int32? CurrentOpportunityId { get; private set; }
        #endregion

        #region Methods

        public OperationResult LoadLineItemUDFs(Int32 opportunityId)
        {
            // Set before the fetch, so it holds the requested id even when loading fails.
            CurrentOpportunityId = opportunityId;
            try
            {
                //Fetch the Line Item UDFS for the current opportunity
                var udfDtos = OpportunityLoadingHelper.LoadFullLineItemUdfsForOpp(opportunityId);

                OpportunityLineUDFMetadata = udfDtos.Metadata.ToList();
                // Each value array becomes a list keyed by Convert.ToInt32 of its line id value.
                // For example, a list whose Opportunity_Line_ID value is "42" is stored under key
                // 42. A list without that field makes First throw, and two lists with the same id
                // make ToDictionary throw. Either error is caught below, but by then the metadata
                // has already been replaced while the old values stay.
                OpportunityLineItemUDFs = udfDtos.UdfValues.Select(array => array.ToList()).ToDictionary(list => Convert.ToInt32(list.First(udf => udf.FieldName.Equals(LINE_ID_UDF_FIELD_NAME, StringComparison.InvariantCultureIgnoreCase)).Value));
            }
            catch (Exception ex)
            {
                // Failures come back as a result object rather than an exception.
                return OperationResult.GetResultForException(ex);
            }

            //All went through successfully
            return OperationResult.GetSuccessResult();
        }

        public async Task<OperationResult> LoadLineItemUDFsAsync(Int32 opportunityId)
        {
            return await Task.Run(() => LoadLineItemUDFs(opportunityId));
        }

        public void PreloadLineItemUdfs(Int32 opportunityId)
        {
            // The task is not awaited here; callers await LineItemLoadingTask to know when the
            // cache is filled.
            LineItemLoadingTask = LoadLineItemUDFsAsync(opportunityId);
        }

        public Dictionary<String, UserfieldValueDTO> InitialUDFValuesForEdit(Int32 lineId)
        {
            // An unloaded line gives an empty set of fields rather than throwing.
            if (!OpportunityLineItemUDFs.ContainsKey(lineId))
                return new Dictionary<string, UserfieldValueDTO>();

            // These are copies, so edits leave the cached values alone until they are committed.
            // The line id field is left out here, matched ignoring case.
            return OpportunityLineItemUDFs[lineId].Where(udf => !udf.FieldName.Equals(LINE_ID_UDF_FIELD_NAME, StringComparison.InvariantCultureIgnoreCase)).Select(udf => new UserfieldValueDTO() { FieldName = udf.FieldName, FieldType = udf.FieldType, FieldTypeSpecified = udf.FieldTypeSpecified, Value = udf.Value }).ToDictionary(udf => udf.FieldName);
        }

        public void CommitChangedUDFs(Int32 lineId, Dictionary<String, UserfieldValueDTO> changedUdfs)
        {
            if (changedUdfs == null || !changedUdfs.Any()) return;

            // The indexer throws if lineId was never loaded. Field names are matched
            // case-sensitively here, unlike the line id lookups.
            foreach (var udf in OpportunityLineItemUDFs[lineId].Where(udf => changedUdfs.ContainsKey(udf.FieldName)))
            {
                // Writes the edit into the cached value, so later calls to InitialUDFValuesForEdit
                // start from it.
                udf.Value = changedUdfs.First(newVal => newVal.Value.FieldName.Equals(udf.FieldName)).Value.Value;
            }

            // Stores the caller's value objects themselves, not copies.
            var updatedUdfList = changedUdfs.Values.ToList();

            if (ChangedOpportunityLineUDFs.ContainsKey(lineId))
            {
                //If there are already changed UDFs, then update those already in the list, and add the ones that aren't there
                foreach (var udf in updatedUdfList)
                {
                    var foundUdf = ChangedOpportunityLineUDFs[lineId].FirstOrDefault(u => u.FieldName.Equals(udf.FieldName));
                    if (foundUdf == null)
                    {
                        ChangedOpportunityLineUDFs[lineId].Add(udf);
                        continue;
                    }

                    // Updating in place keeps one entry per field name for the line.
                    foundUdf.Value = udf.Value;
                }
            }
            else
            {
                //If there arne't already changed udfs, then just add all of the udfs

                //Get the line id value, and add it to the list
                updatedUdfList.Add(OpportunityLineItemUDFs[lineId].First(udf => udf.FieldName.Equals(LINE_ID_UDF_FIELD_NAME, StringComparison.InvariantCultureIgnoreCase)));

                ChangedOpportunityLineUDFs.Add(lineId, updatedUdfList);
            }
        }

        /// <summary>
        /// Assigns new collections instead of emptying the old ones, so references held elsewhere
        /// keep their contents. The load task is dropped, not cancelled.
        /// </summary>
        public void ClearUDFs()
        {
            _opportunityLineUDFMetadata = new List<UserfieldDTO>();
            _opportunityLineItemUDFs = new Dictionary<Int32, List<UserfieldValueDTO>>();
            _changedOpportunityLineUDFs = new Dictionary<Int32, List<UserfieldValueDTO>>();
            LineItemLoadingTask = null;
            CurrentOpportunityId = null;
        }
        #endregion
    }
}
