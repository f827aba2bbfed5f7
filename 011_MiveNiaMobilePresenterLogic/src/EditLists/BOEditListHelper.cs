  /*
   * Binds one business object to named groups of editable columns for a mobile edit list, and
   * checks the object against a list of validation constraints. A subclass fills the groups by
   * calling AddEditGroup from DefineEditGroups. GetDefs runs that definition the first time it is
   * called and returns the approved columns of the group whose tag equals the current edit list
   * type. Values are read and written straight through NonGenericFBJ. Constraints gathered by
   * ApplyConstraint are all evaluated by PassesConstraintsCheck, which joins the failure messages
   * into one reason.
   */
  using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;

namespace MiveNia.Mobile.PresenterLogic.EditLists
{
	public abstract class BOEditListHelper : BaseEditListHelper, IBOEditListHelper
	{
		/// <summary>
		/// An explicit title wins; otherwise the edit list type with its spaces removed is looked
		/// up as a resource key, so "Edit Customer" tries "EditCustomer", and the raw type is
		/// returned when no resource matches.
		/// </summary>
		public override string PreferredTitle
		{
			get
			{
				if (!string.IsNullOrWhiteSpace(Title))
				{
					return Title;
				}
				if (string.IsNullOrEmpty(_editListType))
				{
					return string.Empty;
				}

				var resourceSelector = Localization.Device.PCL.ResourceStrings.ResourceManager;
				var title = _editListType.Replace(" ", "");
				if (resourceSelector.GetObject(title, Core.Framework.App.Culture) != null)
				{
					return resourceSelector.GetObject(title).ToString();
				}

				return _editListType;
			}
		}

		protected string _editListType;
		/// <summary>
		/// Stays null until ServerApprovedEditColumns is first read, which fills it through
		/// InitServerCols.
		/// </summary>
		private List<string> _serverApprovedEditColumns;
		protected Dictionary<string, EditGroup> _editGroups;
		protected List<EditListConstraint> _contraints;

		public string Title { get; protected set; }

		public abstract Data.Ares.Data.BusinessObj NonGenericFBJ { get; set; }
		public abstract void DefineEditGroups();

		public event EventHandler SetValueChanged;

		public string EditListType
		{
			get { return _editListType; }
			set { _editListType = value; }
		}

		/// <summary>
		/// The default of null means groups receive no server column list, and InitServerCols
		/// produces an empty list.
		/// </summary>
		protected virtual AllowableColumnsFetcher ColumnFetcher
		{
			get { return null; }
		}
		public List<string> ServerApprovedEditColumns
		{
			get
			{
				if (_serverApprovedEditColumns == null)
				{
					InitServerCols();
				}
				return _serverApprovedEditColumns;
			}
			set { _serverApprovedEditColumns = value; }
		}

		/// <summary>
		/// DefineEditGroups runs only while no group exists; the dictionary indexer throws
		/// KeyNotFoundException if no group was added under the current edit list type.
		/// </summary>
		public override Dictionary<string, IEditDef> GetDefs()
		{
			if (_editGroups == null)
				DefineEditGroups();
			return _editGroups[_editListType].GetApprovedColumns();
		}

		/// <summary>
		/// Existing edit groups are kept, so a second Init with another type reuses groups defined
		/// earlier.
		/// </summary>
		public virtual void Init(string editListType, BusinessObj focusedBusObj, string title = null)
		{
			_editListType = editListType;
			NonGenericFBJ = focusedBusObj;
			Title = title;
		}

		/// <summary>
		/// Tags must be unique because Dictionary.Add throws ArgumentException on a duplicate.
		/// </summary>
		public void AddEditGroup(string tag, params string[] cols)
		{
			if (_editGroups == null)
			{
				_editGroups = new Dictionary<string, EditGroup>();
			}
			var editGroup = new EditGroup(tag, cols.ToList(), BuildCellDefinition, ColumnFetcher != null ? ServerApprovedEditColumns : null);
			// The event's handlers are copied into the group at this moment, so handlers attached
			// to this helper afterwards are not passed on to groups already added.
			editGroup.SetValueChanged += SetValueChanged;
			_editGroups.Add(tag, editGroup);
		}

		protected void InitServerCols()
		{
			try
			{
				// The server string is split on "; " exactly: "Name; Phone" gives ["Name",
				// "Phone"], and an empty string gives an empty list.
				var cols = ColumnFetcher == null ? string.Empty : ColumnFetcher();
				_serverApprovedEditColumns = new List<string>(cols.Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception ex)
			{
				// After a failure the field stays null, so the next read of
				// ServerApprovedEditColumns tries the fetch again.
				TriggerErrorPrompt(ex, ResourceMessages.ErrorInitializingEditColumns, null);
			}
		}

		public void ApplyConstraint(EditListConstraint constraint)
		{
			if (_contraints == null)
			{
				_contraints = new List<EditListConstraint>();
			}
			_contraints.Add(constraint);
		}

		public bool PassesConstraintsCheck()
		{
			string reason;
			return PassesConstraintsCheck(out reason);
		}

		/// <summary>
		/// Every applicable constraint is evaluated, not just the first failing one, so the reason
		/// lists every unmet requirement.
		/// </summary>
		public bool PassesConstraintsCheck(out string reason)
		{
			if (_contraints != null && _contraints.Any())
			{
				var requirementsNotMetReasons = new List<string>();
				var passed = true;
				foreach (var constraint in _contraints)
				{
					// Constraints not marked EnforceOnExistingBO are skipped for objects that are
					// already saved.
					if (constraint.EnforceOnExistingBO || NonGenericFBJ.IsNew)
					{
						string indReason;
						if (!constraint.PassesConstraintsCheck(NonGenericFBJ, out indReason))
						{
							passed = false;
							requirementsNotMetReasons.Add(indReason);
						}
					}
				}
				if (passed)
				{
					reason = ResourceStrings.Passed;
					return true;
				}

				var compiledReasonBuilder = new StringBuilder();
				// Two failure messages "A." and "B." become "A. B." once the trailing space is
				// trimmed.
				requirementsNotMetReasons.ForEach(indReason => compiledReasonBuilder.AppendFormat("{0} ", indReason));
				reason = compiledReasonBuilder.ToString().Trim();

				return false;
			}
			else
			{
				reason = ResourceStrings.Passed;
				return true;
			}
		}

		public override void SetValue(string colName, object value)
		{
			NonGenericFBJ.SetValue(colName, value);
		}

		public override object GetValue(string colName, Type colType = null)
		{
			if (colType != null)
				return NonGenericFBJ.GetValue(colName, colType);
			return NonGenericFBJ[colName];
		}

		protected IEditDef BuildDef(BusinessColumn col)
		{
			return BuildDef(col.ColumnType, col.Name, col.Caption, 0);
		}

	}

	/// <summary>
	/// Assigning NonGenericFBJ an object that is not a BOType throws InvalidCastException; null is
	/// accepted.
	/// </summary>
	public abstract class BOEditListHelper<BOType> : BOEditListHelper where BOType : Data.Ares.Data.BusinessObj, new()
	{
		public BOType FocusedBusObj { get; set; }

		public override Data.Ares.Data.BusinessObj NonGenericFBJ
		{
			get { return FocusedBusObj; }
			set { FocusedBusObj = (BOType)value; }
		}
	}

	public abstract class EditListConstraint
	{
		public List<BusinessColumn> Columns { get; set; }
		public bool EnforceOnExistingBO { get; set; }

		/// <summary>
		/// Wraps the single column in a list; single-column subclasses read it as Columns[0].
		/// </summary>
		public EditListConstraint(BusinessColumn column)
			: this(new List<BusinessColumn>() { column })
		{
		}
		public EditListConstraint(List<BusinessColumn> columns)
		{
			this.Columns = columns;
		}
		public abstract bool PassesConstraintsCheck(BusinessObj focusedBO, out string reason);
		public virtual bool PassesConstraintsCheck(BusinessObj focusedBO)
		{
			string Reason;
			return PassesConstraintsCheck(focusedBO, out Reason);
		}
	}

	public class NotEmptyEditListConstraint : EditListConstraint
	{
		public NotEmptyEditListConstraint(BusinessColumn column)
			: base(column)
		{
		}

		public override bool PassesConstraintsCheck(BusinessObj focusedBO, out string reason)
		{
			var value = focusedBO[Columns[0].Name];
			// Only string values can pass, so null or a non-string value fails with the "must
			// contain a value" message.
			if (value is string && !string.IsNullOrWhiteSpace(value as string))
			{
				reason = ResourceStrings.Passed;
				return true;
			}
			reason = string.Format("{0} {1} {2}", ResourceMessages.TheField, Columns[0].Caption, ResourceMessages.MustContainAValue);
			return false;
		}
	}

	/// <summary>
	/// Passes when no other record, looked up through the given puller type and fetcher, has the
	/// same values in all the columns.
	/// </summary>
	public class UniqueEditListConstraint : EditListConstraint
	{
		private readonly Type _dataPullerType;
		private readonly DataFetcher _dataFetcherMethod;
		private readonly string _objectName;

		public UniqueEditListConstraint(BusinessColumn column, Type dataPullerType, DataFetcher dataFetcherMethod, string objectName)
			: this(new List<BusinessColumn>() { column }, dataPullerType, dataFetcherMethod, objectName)
		{
		}

		public UniqueEditListConstraint(List<BusinessColumn> columns, Type dataPullerType, DataFetcher dataFetcherMethod, string objectName)
			: base(columns)
		{
			_dataPullerType = dataPullerType;
			_dataFetcherMethod = dataFetcherMethod;
			_objectName = objectName;
		}

		public override bool PassesConstraintsCheck(BusinessObj focusedBO, out string reason)
		{
			var filter = new SqlWhere();
			// Builds one equality condition per column, joined with AND, using the focused
			// object's current values.
			Columns.ForEach(col => filter.And(col, "=", focusedBO[col.Name]));

			// The puller type must have a constructor taking a single DataFetcher, because it is
			// created by reflection with that one argument.
			var puller = (IDataPuller)Activator.CreateInstance(_dataPullerType, (object)_dataFetcherMethod);
			puller.Init(filter.Serialize(), null, 0);
			puller.RefreshData(true);
			// Any returned row counts as a clash, and the message lists each column as caption
			// followed by value.
			if (puller.IsEmpty)
			{
				reason = ResourceStrings.Passed;
				return true;
			}
			// For example "customer Customer Num C100 Already exists".
			reason = string.Format("{0} {1} {2}", _objectName, string.Join(", ", Columns.Select(col => col.Caption + " " + focusedBO[col.Name])), ResourceMessages.AlreadyExists);
			return false;
		}
	}

	public class MaxLengthEditListConstraint : EditListConstraint
	{
		public int MaxLength { get; set; }

		public MaxLengthEditListConstraint(BusinessColumn column, int maxLength)
			: base(column)
		{
			MaxLength = maxLength;
		}

		public override bool PassesConstraintsCheck(BusinessObj focusedBO, out string reason)
		{
			// A null or non-string value is treated as an empty string, so it passes whenever
			// MaxLength is zero or more.
			if ((focusedBO[Columns[0].Name] as string ?? string.Empty).Length <= MaxLength)
			{
				reason = ResourceStrings.Passed;
				return true;
			}
			reason = string.Format("{0} {1} {2} {3} {4}", ResourceMessages.TheField, Columns[0].Caption, ResourceMessages.MustContain, MaxLength, ResourceMessages.OrFewerCharacters);
			return false;
		}
	}

	/// <summary>
	/// An empty value passes; any other must be one address of the form name@domain.
	/// </summary>
	public class EmailAddressConstraint : EditListConstraint
	{
		public EmailAddressConstraint(BusinessColumn column)
			: base(column)
		{
		}

		public override bool PassesConstraintsCheck(BusinessObj focusedBO, out string reason)
		{
			// Non-string values become null here and therefore pass as empty.
			var value = focusedBO[Columns[0].Name] as string;
			if (string.IsNullOrWhiteSpace(value) || System.Text.RegularExpressions.Regex.IsMatch(value.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
			{
				reason = ResourceStrings.Passed;
				return true;
			}
			reason = string.Format("{0}: {1}", Columns[0].Caption, ResourceMessages.EmailInvalid);
			return false;
		}
	}
}
