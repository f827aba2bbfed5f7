/*
 * Selection definition that loads its values and descriptions through a data puller described by a
 * BOSelectionQualifier. InitLists builds the puller, ANDs every IFilter into one SqlWhere, picks a
 * search column and limits the columns. It then refreshes and projects each returned BusinessObj
 * into value and description strings. The display mode and the description-column flag both come
 * from the qualifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
	public class SelectionDef : BaseSelectionDef
	{
		public BOSelectionQualifier _qualifier;

		public IDataPuller InternalDataPuller
		{
			get;
			set;
		}

		public override SelectionColumnDisplayType DisplayType => _qualifier.DisplayType;

		public override bool ShowDescriptionColumnInEditList => _qualifier.ShowDescColumnInEditList;

		public List<IFilter> FilterColumns
		{
			get;
			set;
		}

		public SelectionDef(IEditListHelper helper, string idValue, string caption, BOSelectionQualifier qualifier, bool constantRefresh = false, params IFilter[] filters)
			: base(helper, idValue, caption, constantRefresh)
		{
			_qualifier = qualifier;
			FilterColumns = filters.ToList();
		}

		protected override void InitLists()
		{
			// Creates the qualifier's puller type, passing DataFetcherMethod as the sole
			// constructor argument, and the as cast yields null if that type isn't an IDataPuller.
			InternalDataPuller = Activator.CreateInstance(_qualifier.DataPullerType, (object)_qualifier.DataFetcherMethod) as IDataPuller;
			SqlWhere sqlWhere = new SqlWhere();
			string searchColumn = null;
			foreach (IFilter filterColumn in FilterColumns)
			{
				sqlWhere.And(filterColumn.GenerateFilter(_helper));
			}
			if (_qualifier.DisplayType == SelectionColumnDisplayType.Description)
			{
				searchColumn = _qualifier.ForeignDescriptionColumn.ColumnName;
			}
			// The sort column overrides the description column: with DisplayType Description and a
			// SortByColumn set, this second assignment replaces the first.
			if (_qualifier.SortByColumn != null)
			{
				searchColumn = _qualifier.SortByColumn.ColumnName;
			}
			// An empty filter is sent as null instead of as a serialized empty clause.
			InternalDataPuller.Init(sqlWhere.IsEmpty ? null : sqlWhere.Serialize(), searchColumn, 0);
			List<string> list = new List<string>();
			if (_qualifier.ForeignValueColumn != null)
			{
				list.Add(_qualifier.ForeignValueColumn.ColumnName);
			}
			if (_qualifier.ForeignDescriptionColumn != null)
			{
				list.Add(_qualifier.ForeignDescriptionColumn.ColumnName);
			}
			InternalDataPuller.ChunkSize = 500;
			// Only when ReturnAllColumns is false is the puller limited to the value and
			// description columns collected above.
			if (!_qualifier.ReturnAllColumns)
			{
				InternalDataPuller.SerializableColumns = list;
			}
			try
			{
				InternalDataPuller.RefreshData();
				if (_qualifier.ForeignValueColumn != null)
				{
					_values = InternalDataPuller.ListAsBusObjs.Select((BusinessObj bo) => bo[_qualifier.ForeignValueColumn.Name]!.ToString()).ToList();
				}
				if (_qualifier.ForeignDescriptionColumn != null)
				{
					_descriptions = InternalDataPuller.ListAsBusObjs.Select((BusinessObj bo) => bo[_qualifier.ForeignDescriptionColumn.Name]!.ToString()).ToList();
				}
				// A list still null after projection, because its column is absent, becomes empty
				// here.
				_values = _values ?? new List<string>();
				_descriptions = _descriptions ?? new List<string>();
			}
#pragma warning disable CA1031
			catch (Exception ex)
#pragma warning restore CA1031
			{
				// A failure during refresh or projection is shown to the user and swallowed, so
				// any list not yet assigned keeps its previous contents.
				MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
			}
		}

		public override void ModifyValue(string newStringValue)
			=> base.ModifyValue((object)newStringValue, null);

		protected override string GetFormattedValueString()
		{
			if (_qualifier.DisplayType == SelectionColumnDisplayType.Description && _qualifier.ShowDescColumnInEditList)
			{
				try
				{
					return _helper.GetValue(_qualifier.ForeignDescriptionColumn.Name, typeof(string)).ToString();
				}
#pragma warning disable CA1031
				catch (IndexOutOfRangeException)
#pragma warning restore CA1031
				{
					return _helper.GetValue(_qualifier.ForeignValueColumn.Name, _qualifier.ForeignValueColumn.ColumnType).ToString();
				}
			}
			return base.GetFormattedValueString();
		}
	}
}
