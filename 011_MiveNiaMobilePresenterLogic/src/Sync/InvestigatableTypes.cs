/*
 * Models values that differ between a local record and its server copy during sync conflict
 * handling, with one entry per differing column or user-defined field. Each entry keeps both
 * values. It also has flags for whether it has been investigated and whether the local value was
 * chosen. DisplayCaption supplies the label to show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Sync
{
    public class InvestigatableBase
    {
        /// <summary>
        /// New entries start neither investigated nor with the local value selected.
        /// </summary>
        public InvestigatableBase(Object localVal, Object remoteVal)
        {
            LocalValue = localVal;
            RemoteValue = remoteVal;
            Investigated = false;
            LocalSelected = false;
        }

        public Boolean Investigated;
        public Boolean LocalSelected;
        public Object LocalValue;
        public Object RemoteValue;

        public virtual string DisplayCaption => String.Empty;
    }

    public class InvestigatableColumn : InvestigatableBase
    {
        public InvestigatableColumn(String colName, String colCaption, String localVal, String remoteVal) : base(localVal, remoteVal)
        {
            ColumnName = colName;
            ColumnCaption = colCaption;
        }
        public String ColumnName;
        public String ColumnCaption;

        public override string DisplayCaption
        {
            get { return ColumnCaption; }
        }

        /// <summary>
        /// diffCols maps each column name to its caption. Each column's value is read from both
        /// objects by name and converted to text, so every key must be indexable on both objects
        /// and both values must be non-null.
        /// </summary>
        public static List<InvestigatableColumn> GetConflictingCols(BusinessObj localBO, BusinessObj serverBO, Dictionary<String, String> diffCols)
        {
            List<InvestigatableColumn> inCols = new List<InvestigatableColumn>();
            diffCols.ToList().ForEach(col =>
            {
                inCols.Add(new InvestigatableColumn(col.Key, col.Value, localBO[col.Key].ToString(), serverBO[col.Key].ToString()));
            });
            return inCols;
        }
    }

    public class InvestigatableUDF : InvestigatableBase
    {
        public InvestigatableUDF(String name, Object localVal, Object remoteVal) : base(localVal, remoteVal)
        {
            FieldName = name;
        }
        public String FieldName;

        public override string DisplayCaption
        {
            get { return FieldName; }
        }

        /// <summary>
        /// Each name in diffUFVs must be a key in both dictionaries, or the lookup throws
        /// KeyNotFoundException; the values are kept as objects rather than converted to text.
        /// </summary>
        public static List<InvestigatableUDF> GetConflictingUDFs(Dictionary<String, UserfieldValueDTO> localUFVs, Dictionary<String, UserfieldValueDTO> serverUFVs, List<String> diffUFVs)
        {
            return diffUFVs.Select(ufv => new InvestigatableUDF(ufv, localUFVs[ufv].Value, serverUFVs[ufv].Value)).ToList();
        }
    }
}
