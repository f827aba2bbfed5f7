#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Generated base class SqlLiteConnector methods for Opportunity
    /// </summary>
    public class Opportunity_SqlLiteConnector: MiveNia.Data.Ares.DB.SqlLiteConnector<Opportunity>
    {
      /// <summary>
      /// Binds Opportunity to the table named after the type, so renaming the class changes the
      /// table it reads.
      /// </summary>
      public Opportunity_SqlLiteConnector()
        : base(typeof(Opportunity), nameof(Opportunity))
      {
      }
    }

    /// <summary>
    /// Generated base class Opportunity_List.
    /// </summary>
    /// <remarks>
    /// Represents a collection of <see cref="Opportunity"/> objects.
    ///
    /// <para>
    /// See <see cref="Opportunity"/> for more information.
    /// </para>
    /// </remarks>
    [global::System.Serializable()]
    public class Opportunity_List : MiveNia.Data.Ares.Data.BusinessObjList<Opportunity>
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public Opportunity_List(): base() {}

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="Int32_Opportunity_ID">
      /// Opportunity_ID to search for
      /// </param>
      public Opportunity_List(int? Int32_Opportunity_ID)
      {
        var w = new MiveNia.Data.Ares.Data.SqlWhere();
        // A null id adds no condition, so this constructor then loads every Opportunity row.
        if (Int32_Opportunity_ID.HasValue) w = w.And(Opportunity.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
        Opportunity.DataConnector.Load(this, w);
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="w">Sql Where object used to filter table</param>
      public Opportunity_List(MiveNia.Data.Ares.Data.SqlWhere w)
      {
        // Delegates to the overridable Load, so a subclass override runs during construction.
        Load(w);
      }

      /// <summary>
      /// Loads collection according to values provided. Omit all values, to load all Opportunity objects
      /// </summary>
      public override int Load()
      {
        // An empty SqlWhere places no filter, so all rows in the Opportunity table are loaded.
        var w = new MiveNia.Data.Ares.Data.SqlWhere();
        return Opportunity.DataConnector.Load(this, w);
      }

      /// <summary>
      /// Load Opportunity
      /// </summary>
      /// <param name="w">
      /// The SqlWhere object used to request what rows are to be loaded, and in what order
      /// </param>
      /// <param name="columns">Optional. Restrict the rows that are returned to these columns. If null/missing, all columns in table are returned</param>
      public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
      {
        return Opportunity.DataConnector.Load(this, w, columns);
      }

      /// <summary>
      /// Load Opportunity
      /// </summary>
      /// <param name="w">
      /// The SqlWhere object used to request what rows are to be loaded, and in what order
      /// </param>
      /// <param name="h">
      /// The object that wants to be notified when the loading finishes.
      /// </param>
      /// <param name="invokeProvider">
      /// The WinForms control. If it's present and not disposed, this framework
      /// automatically invokes back to your UI thread before your callback.
      /// Be sure to pass 'null' if your 'handler' doesn't call the UI.
      /// </param>
      public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
      {
        // Returns at once; completion is reported only through h, and invokeProvider decides
        // whether h runs on the UI thread.
        Opportunity.DataConnector.LoadAsync(this, w, h, invokeProvider);
      }

      /// <summary>
      /// Convencience overloaded method to easily load collection of Opportunity object from MiveNia.Data.Ares.AresDB given available parameters.
      /// Omit any parameter to ignore it in the select filter.
      /// </summary>
      /// <param name="Int32_Opportunity_ID">Opportunity_ID to search for</param>
      public int Load(int? Int32_Opportunity_ID)
      {
        var w = new MiveNia.Data.Ares.Data.SqlWhere();
        // With a null id the where stays empty and every Opportunity row is loaded, matching the
        // constructor's behaviour.
        if (Int32_Opportunity_ID.HasValue) w = w.And(Opportunity.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
        return Opportunity.DataConnector.Load(this, w);
      }

      /// <summary>
      /// Find Opportunity in database given available parameters.
      /// Omit any parameter to ignore it in the select filter.
      /// </summary>
      /// <param name="Int32_Opportunity_ID">Opportunity_ID to search for</param>
      public Opportunity Find(int? Int32_Opportunity_ID)
      {
        var w = new MiveNia.Data.Ares.Data.SqlWhere();
        if (Int32_Opportunity_ID.HasValue) w = w.And(Opportunity.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
        // Find filters the rows already held in this list's DataTable, not the database; it sees
        // only what an earlier Load brought in. An empty SqlWhere here matches every loaded row.
        var drs = DataTable.Select(w.ToString());
        // No match gives null rather than an exception, so callers must check the result.
        if (drs.Length == 0) return null;
        // Only the first matching row is used; if several rows match, the rest are ignored. The
        // null result depends on the row being an XDataRow carrying an Opportunity.
        return (drs[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as Opportunity;
      }

      /// <summary>
      /// Find Opportunity in database given SqlWhere object
      /// </summary>
      public Opportunity Find(MiveNia.Data.Ares.Data.SqlWhere w)
      {
        var drs = DataTable.Select(w.ToString());
        if (drs.Length == 0) return null;
        return (drs[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as Opportunity;
      }

    }
}
