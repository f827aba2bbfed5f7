/*
 * Keeps a List<T> of business objects in step with an XDataTable, one object per row. The
 * constructor gets the table from T's public static CreateNewTable through reflection and
 * subscribes to RowAdded, so a row added to the table normally yields a new object that is
 * appended to the list. The Load overloads return 0 here; PagedLoad, CountMatchingSQLWhere and
 * LoadForExportToSQLite all go through them, so the actual fetching depends on a derived list.
 * Serialize and Deserialize move the list to and from XML, and Deserialize matches existing
 * objects by their key columns. AsyncLoadInfo bundles the arguments of a background load.
 */
namespace MiveNia.Data.Ares.Data {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using System.Xml;
	using MiveNia.Data.Ares.Misc;
	using System.Linq;

	//***************************************************************
	// AsyncLoadInfo
	public class AsyncLoadInfo {
		public Type _busObjListType;
		public SqlWhere _sqlWhere;
		public LoadAsyncCompleteHandler _completeHandler;
		public object _invokeProvider;
		public DataTable TableToFill;
		public DataTable Table;
		public DataRowChangeEventHandler _addHandler;

		public AsyncLoadInfo(Type busObjListType,
							 SqlWhere w,
							 LoadAsyncCompleteHandler h,
							 object invokeProvider,
							 DataTable tableToFill,
							 DataRowChangeEventHandler addhandler) {
			_busObjListType = busObjListType;
			_sqlWhere = w;
			_completeHandler = h;
			_invokeProvider = invokeProvider;
			TableToFill = tableToFill;
			// Table and TableToFill start out as the same DataTable instance.
			Table = tableToFill;
			_addHandler = addhandler;
		}
	}

	//***************************************************************
	//  BusinessObjList<T>
	public class BusinessObjList<T> : List<T>, IBusinessObjList, ICustomSerializable where T : BusinessObj, new() {
		#region Public Fields

		/// <summary>
		/// True while DataTable_RowAdded is subscribed to RowAdded; AddNewChild reads it to decide
		/// whether it must call the handler itself.
		/// </summary>
		public bool _dataRowAddsEnabled;

		#endregion Public Fields

		#region Private Fields

		private bool _loaded;
		private XDataTable _dataTable;

		#endregion Private Fields

		#region Public Constructors

		public BusinessObjList() {
			// In a new instance the field is still null, so the table is always created here. If T
			// has no public static CreateNewTable, GetMethod returns null and the call throws.
			if ( _dataTable == null ) {
				_dataTable = typeof(T)
							.GetMethod("CreateNewTable",
									   BindingFlags.Public | BindingFlags.Static)
							.Invoke(null, null) as XDataTable;
			}
			EnableDataRowAdds();
		}

		#endregion Public Constructors

		#region Public Properties

		public bool Loaded {
			get {
				return _loaded;
			}
			set {
				_loaded = value;
			}
		}


		public Exception LastException { get; set; }

		/// <summary>
		/// true if any of the business objects in the collection has changes
		/// </summary>
		public bool IsChanged {
			get {
				foreach ( T bo in this )
					if ( bo.IsChanged )
						return true;
				return false;
			}
		}

		public List<string> GetBusinessObjColumnList() {
			// Builds a throwaway object with no row just to read its ColumnNames.
			return new List<string>(NewBusinessObj(null).ColumnNames);
		}

		public XDataTable DataTable {
			get {
				return _dataTable;
			}
			set {
				_dataTable = value;
			}
		}

		#endregion Public Properties

		#region Public Methods

		public virtual int Load() {
			return 0;
		}

		public virtual int Load(SqlWhere w, List<string> columns = null) {
			return 0;
		}

		/// <summary>
		/// This hides List&lt;T&gt;.Clear rather than overriding it, so a call made through a
		/// List&lt;T&gt; reference skips the table and the Loaded reset.
		/// </summary>
		public void Clear() {
			_loaded = false;
			if ( _dataTable != null )
				_dataTable.Clear();
			base.Clear();
		}

		public T AddNewChild() {
			return AddNewChild(true);
		}

		/// <summary>
		/// With attached, the row joins the table; if the handler is subscribed, RowAdded creates
		/// and appends the object, otherwise the handler is called directly. Without attached, the
		/// row stays out of the table but still gets an object in the list. In both cases the
		/// object attached to the row is returned.
		/// </summary>
		public T AddNewChild(bool attached) {
			XDataRow xdr = DataTable.NewRow();
			if ( attached ) {
				DataTable.Rows.Add(xdr);
				if ( !_dataRowAddsEnabled ) DataTable_RowAdded(this, new DataRowChangeEventArgs(xdr, DataRowAction.Add));
			}
			else {
				DataTable_RowAdded(this, new DataRowChangeEventArgs(xdr, DataRowAction.Add));
			}
			return xdr.BusinessObj as T;
		}

		/// <summary>
		/// A detached row is added to the table, and the item is added to the list unless the
		/// RowAdded handler created a new object for the row; an attached item is added to the
		/// list directly.
		/// </summary>
		public void Add<T2>(T2 item) where T2 : T {
			if ( item.DataRow.RowState == DataRowState.Detached ) {
				DataTable.Rows.Add(item.DataRow);
				if ( item.DataRow.BusinessObj == item ) base.Add(item);
			}
			else {
				base.Add(item);
			}
			// This check runs after the item was added, so an item from another table is already
			// in the list when the exception is raised.
			if ( item.DataRow.Table != DataTable ) throw new Exception("You should use BusinessObjList.New() to create new objects that will be added to the collection");
		}

		public void EnableDataRowAdds() {
			// The guard stops a second subscription, which would otherwise create two objects for
			// every added row.
			if ( _dataRowAddsEnabled ) return;
			_dataRowAddsEnabled = true;
			DataTable.RowAdded += new DataRowChangeEventHandler(DataTable_RowAdded);
		}

		public void DisableDataRowAdds() {
			_dataRowAddsEnabled = false;
			DataTable.RowAdded -= DataTable_RowAdded;
		}

		public void DataTable_RowAdded(object sender, DataRowChangeEventArgs e) {
			// Rows that already carry an object, such as those coming from Add, are skipped, so no
			// second object is created.
			if ( (e.Row as XDataRow).BusinessObj == null ) {
				T newT = NewBusinessObj(e.Row as XDataRow);
				newT.CalculateColumns();
				base.Add(newT);
			}
		}

		public T NewBusinessObj(XDataRow xdr) {
			// T must have a public constructor that takes an XDataRow; the new() constraint only
			// guarantees the parameterless one.
			T newT = (T)Activator.CreateInstance(typeof(T), new object[] { xdr });
			newT.CalculateColumns();
			return newT;
		}

		public string Serialize() {
			return MakeXmlDocument().OuterXml;
		}

		public string Serialize(string attribs) {
			return MakeXmlDocument(attribs).OuterXml;
		}

		private XmlDocument MakeXmlDocument(string attribs = "") {
			XmlDocument xmlDoc = new XmlDocument();
			// The root element is named after the runtime type and attribs is inserted as raw
			// text. Count includes skipped objects: with 5 objects, one of them deleted, Count is
			// "5" but the root has 4 children.
			xmlDoc.LoadXml(string.Format("<{0} {1}></{0}>", GetType().Name, attribs));
			xmlDoc.DocumentElement.SetAttribute("Count", Count.ToString());
			foreach ( BusinessObj o in this ) {
				if ( !o.IsDeleted && !o.IsDeletePending ) {
					// The throwaway "x" element parses the object's XML fragment; only its first
					// child is moved under the root.
					XmlElement el = xmlDoc.CreateElement("x");
					el.InnerXml = o.Serialize();
					xmlDoc.DocumentElement.AppendChild(el.ChildNodes[0]);
				}
			}
			return xmlDoc;
		}

		public XmlDocument Deserialize(string xml) {
			XmlDocument xmlDoc = new XmlDocument();
			// A null XmlResolver stops the document from loading external resources while it is
			// parsed.
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(xml);

			List<BusinessObj> BOsToDelete = new List<BusinessObj>();

			foreach ( BusinessObj o in this ) {
				int i = 0;
				List<XmlNode> foundNodes = new List<XmlNode>();
				string xpath = "//Col[@N='{0}'][text()='{1}']";
				// For each key column, the Col nodes whose N attribute and text match this
				// object's value are collected; for keys after the first, only nodes already in
				// foundNodes are kept.
				foreach ( string key in new T().KeyCols.Keys ) {
					object v = o[key];
					string keyXpath = string.Format(xpath, key, v);
					XmlNodeList matchingNodes = xmlDoc.SelectNodes(keyXpath);
					List<XmlNode> rtnNodes = new List<XmlNode>();
					if ( i++ == 0 ) {
						foreach ( XmlNode n in matchingNodes ) {
							rtnNodes.Add(n);
						}
					}
					else {
						foreach ( XmlNode n in matchingNodes ) {
							if ( foundNodes.Contains(n) ) {
								rtnNodes.Add(n);
							}
						}
					}
					foundNodes = rtnNodes;
				}

				// With exactly one match, the enclosing element fills the object and is then
				// removed from the document, so the final loop does not add it again. With zero
				// matches or several, the object is queued for deletion.
				if ( foundNodes.Count == 1 ) {
					string xmlNode = foundNodes[0].ParentNode.OuterXml;
					o.Deserialize(xmlNode);
					foundNodes[0].ParentNode.ParentNode.RemoveChild(foundNodes[0].ParentNode);
				}
				else {
					BOsToDelete.Add(o);
				}
			}

			// Removal waits until after the loop, because changing the list inside the foreach
			// would throw.
			foreach ( BusinessObj o in BOsToDelete ) {
				Remove(o as T);
				DataTable.Rows.Remove(o.DataRow);
			}

			// Elements still left in the document matched no existing object, so each one becomes
			// a new attached child.
			foreach ( XmlElement el in xmlDoc.DocumentElement.ChildNodes ) {
				AddNewChild().Deserialize(el.OuterXml);
			}
			return xmlDoc;
		}

		public void Save() {
			foreach ( T bo in this ) {
				bo.Save();
			}
		}

		public void SaveLocal() {
			foreach ( T bo in this ) {
				// Each object is marked Online before its local save.
				bo.SyncState = SyncState.Online;
				bo.SaveLocal();
			}
		}

		public void RemoveAt(int i) {
			// The row leaves the table first, while this[i] still points at the object being
			// removed.
			_dataTable.Rows.Remove(this[i].DataRow);
			base.RemoveAt(i);
		}

		public XDataTable GetDataTable() {
			return DataTable;
		}

		public void DeleteAll() {
			foreach ( var bo in this ) {
				bo.Delete();
			}
		}

		/// <summary>
		/// Drops deleted objects from the list and their rows from the table.
		/// </summary>
		public void RemoveDeleted() {
			// ToList takes a snapshot, so Remove does not disturb the enumeration; detached rows
			// are not in the table and so are not removed from it.
			foreach ( T bo in this.Where(bo => bo.Deleted).ToList() ) {
				Remove(bo);
				if ( bo.DataRow.RowState != DataRowState.Detached ) _dataTable.Rows.Remove(bo.DataRow);
			}
		}

		/// <summary>
		/// Names of the columns a fetch should bring back, without the virtual ones when asked.
		/// </summary>
		public List<string> CreateSerializedList(bool removeVirtual = false) {
			// Example: with columns Id, Name and a virtual Total, true gives [Id, Name] and false
			// gives all three.
			return new T().BusinessCols.Values.Where(c => !removeVirtual || !c.IsVirtual).Select(c => c.Name).ToList();
		}

		/// <summary>
		/// Loads the matches, then keeps only page pgnum (counted from 0) of pgsize objects.
		/// </summary>
		public int PagedLoad(SqlWhere sqlw, int pgnum, int pgsize, List<BusinessColumn> cols = null) {
			Load(sqlw, cols == null ? null : cols.Select(c => c.Name).ToList());
			// Walking backward keeps RemoveAt from shifting indexes that have not been visited
			// yet. Example: 25 loaded, pgsize 10, pgnum 1 keeps indexes 10 to 19 and returns 10;
			// pgnum 2 keeps 20 to 24 and returns 5.
			for ( int i = Count - 1; i >= 0; i-- ) {
				if ( i < pgnum * pgsize || i >= (pgnum + 1) * pgsize ) RemoveAt(i);
			}
			return Count;
		}

		public int CountMatchingSQLWhere(SqlWhere sqlw) {
			// A fresh instance of the same runtime type does the load, so this list's contents
			// stay as they are; the count is whatever that Load returns.
			return ((BusinessObjList<T>)Activator.CreateInstance(GetType())).Load(sqlw);
		}

		public int LoadForExportToSQLite(SqlWhere sqlw, List<string> columns = null) {
			return Load(sqlw, columns);
		}

		#endregion Public Methods
	}
}
