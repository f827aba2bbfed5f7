/*
 * Configures syncing of CRM contacts. Contacts are registered as children of prospects and
 * opportunities, conflicts are matched on Contact_ID, and Updated_On serves as the change
 * timestamp. Saving goes through CRMContactSaveHelper, which saves to the server and reloads, and
 * the record is then written locally. Timestamps are compared after RemoveSeconds. User field
 * values come from the service or from the offline store, depending on the caller's flag.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using MiveNia.Mobile.PresenterLogic.Misc;
  using MiveNia.Mobile.PresenterLogic.AlleViaService;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using MiveNia.Mobile.PresenterLogic.SaveHelpers;
  using System.Data;
  using MiveNia.Core.Misc;

  public class CRMContactSyncHelper : BOSyncHelper<CRMContact, CRMContact_List>
  {
    /// <summary>
    /// Filled on the first read of UncheckedColumns and reused afterwards, so the list is built at
    /// most once per helper.
    /// </summary>
    private List<string> _uncheckedColumns;

    public override ViewTarget ForwardTarget
    {
      get { return ViewTarget.CRMContact; }
    }

    public override void SetupSyncRelationships()
    {
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Prospect), typeof(CRMContact), typeof(CRMContact_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Prospect.Cols.Prospect_ID, CRMContact.Cols.Prospect_ID, true)
      }));
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Opportunity), typeof(CRMContact), typeof(CRMContact_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Opportunity.Cols.Opportunity_ID, CRMContact.Cols.Opportunity_ID, true)
      }));
    }

    public override string ConflictableKeyColumnName
    {
      get
      {
        return CRMContact.Cols.Contact_ID.Name;
      }
    }

    public override string NonConflictableKeyColumnName
    {
      get
      {
        return null;
      }
    }

    public override Data.Ares.Data.DataFetcher DataFetcherMethod
    {
      get
      {
        return new Data.Ares.Data.DataFetcher(MobileService.SVC.GetCRMContactList);
      }
    }

    public override bool ShouldSetIdentityForNewBoToZero
    {
      get
      {
        return false;
      }
    }

    public override string ChangedOnTag
    {
      get
      {
        return CRMContact.Cols.Updated_On.Name;
      }
    }

    public override List<string> UncheckedColumns
    {
      get
      {
        if (_uncheckedColumns == null)
        {
          // Only the two update audit columns, Updated_On and Updated_By, are listed.
          _uncheckedColumns = new List<string>()
          {
            CRMContact.Cols.Updated_On.Name,
            CRMContact.Cols.Updated_By.Name            
          };
        }

        return _uncheckedColumns;
      }
    }

    protected override void SaveBO(CRMContact bo, IEnumerable<UserfieldValueDTO> ufvs)
    {
      // Marks an unchanged row as modified so it goes to the save helper as an edit; ADO.NET's
      // SetModified works only on an unchanged row, hence the check.
      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      // User field values, when given, are copied into an array, and null stays null; both true
      // flags are passed through as given.
      var result = new CRMContactSaveHelper(bo).SaveAndReloadCRMContact(ufvs == null ? null : ufvs.ToArray(), true, true);
      // A failure carrying an exception is rethrown through result.Throw; a failure without one
      // becomes a SaveException with the display message.
      if (!result.Succeeded)
      {
        if (result.Ex != null)
          result.Throw();
        throw new SaveException(result.DisplayMessage, string.Empty);
      }

      // Save and reload can leave the row unchanged again, so it is marked modified once more
      // before the local save.
      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      bo.SaveLocal();
    }

    /// <summary>
    /// Returns true only when the column exists and its value is later than comparisonTime
    /// converted to local time; a missing column gives false. The stored value must be a DateTime
    /// for the cast.
    /// </summary>
    protected override bool DateFieldIsGreaterThanTime(CRMContact bo, string dateColumnName, DateTime comparisonTime)
    {
      if (bo.ColumnNames.Contains(dateColumnName))
      {
        return (DateTime)bo[dateColumnName] > comparisonTime.ToLocalTime();
      }
      return false;
    }

    /// <summary>
    /// Counts the timestamps as equal when they match after both pass through RemoveSeconds; if
    /// either side is DBNull the result is false, never a match.
    /// </summary>
    protected override bool BOsHaveSameTimestamp(CRMContact local, CRMContact server, string dateColumnName)
    {
      if (server[dateColumnName] != DBNull.Value && local[dateColumnName] != DBNull.Value)
      {
        DateTime changedOn = RemoveSeconds((DateTime)local[dateColumnName]);
        DateTime changedOn2 = RemoveSeconds((DateTime)server[dateColumnName]);
        return changedOn.Equals(changedOn2);
      }
      return false;
    }

    /// <summary>
    /// getOnline chooses the service call, which takes an extra true flag, over the offline user
    /// field store; both look up by Contact_ID.
    /// </summary>
    protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(CRMContact bo, bool getOnline)
    {
      if (getOnline)
        return MobileService.SVC.GetCRMContactUserFieldValues(bo.Vals.Contact_ID, true);
      return OfflineUserfieldController.GetCRMContactUserFieldValues(bo.Vals.Contact_ID);
    }
  }
}
