/*
 * Configures syncing of customers, with conflicts keyed on Customer_Num and a long list of
 * address, contact and bookkeeping columns left out. When the local and server copies disagree on
 * the key, the pair is added to the service's resolvable list, with the key column's size as a
 * length limit, and a fresh number can be drawn from the service. Deleting a customer first
 * deletes its local sales documents and addresses. Saving forces an update-only action through
 * CustomerSaveHelper and then writes the record locally.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using MiveNia.Mobile.PresenterLogic.Misc;
  using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using MiveNia.Mobile.PresenterLogic.AlleViaService;
  using MiveNia.Mobile.PresenterLogic.SaveHelpers;
  using MiveNia.Core.Misc;
  using System.Data;
  using Utils = MiveNia.Core.Misc.Utils;

  public class CustomerSyncHelper : BOSyncHelper<Customer, Customer_List>
  {
    /// <summary>
    /// Built on the first read of UncheckedColumns and reused after that.
    /// </summary>
    private List<string> _uncheckedColumns;

    public override ViewTarget ForwardTarget
    {
      get { return ViewTarget.Customer; }
    }

    public override void SetupSyncRelationships()
    {
			// Registers Customer as the parent of queued prospect conversions, matched on
			// Customer_Num; no parent is registered for customers themselves here.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(QueuedProspectConversion), typeof(QueuedProspectConversion_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Customer.Cols.Customer_Num, QueuedProspectConversion.Cols.Customer_Num, true)
      }));
    }

    public override Data.Ares.Data.DataFetcher DataFetcherMethod
    {
      get
      {
        return new Data.Ares.Data.DataFetcher(MobileService.SVC.GetCustomerList);
      }
    }

    public override string ConflictableKeyColumnName
    {
      get
      {
        return Customer.Cols.Customer_Num.Name;
      }
    }

    public override string NonConflictableKeyColumnName
    {
      get
      {
        return null;
      }
    }

    public override List<string> UncheckedColumns
    {
      get
      {
        if (_uncheckedColumns == null)
        {
          // Covers the main, primary bill-to and primary ship-to address and contact columns, the
          // address and contact link columns, Changed_On, DEX_ROW_TS, Synced and
          // Customer_Save_Action.
          _uncheckedColumns = new List<string>()
          {
            Customer.Cols.Bill_To_Addr_Link.Name, 
            Customer.Cols.Bill_To_Contact_Link.Name, 
            Customer.Cols.Changed_On.Name, 
            Customer.Cols.Customer_Save_Action.Name, 
            Customer.Cols.DEX_ROW_TS.Name, 
            Customer.Cols.Main_Addr_Code.Name, 
            Customer.Cols.Main_Address_1.Name, 
            Customer.Cols.Main_Address_2.Name, 
            Customer.Cols.Main_Address_3.Name, 
            Customer.Cols.Main_City.Name, 
            Customer.Cols.Main_Contact.Name, 
            Customer.Cols.Main_Country.Name, 
            Customer.Cols.Main_State.Name, 
            Customer.Cols.Main_Zip.Name, 
            Customer.Cols.Primary_Bill_To_Address_1.Name, 
            Customer.Cols.Primary_Bill_To_Address_2.Name,                   
            Customer.Cols.Primary_Bill_To_Address_3.Name, 
            Customer.Cols.Primary_Bill_To_Address_4.Name, 
            Customer.Cols.Primary_Bill_To_Address_5.Name, 
            Customer.Cols.Primary_Bill_To_Contact.Name, 
            Customer.Cols.Primary_Bill_To_City.Name, 
            Customer.Cols.Primary_Bill_To_Country.Name, 
            Customer.Cols.Primary_Bill_To_Is_Custom.Name, 
            Customer.Cols.Primary_Bill_To_State.Name, 
            Customer.Cols.Primary_Bill_To_Zip.Name, 
            Customer.Cols.Primary_Ship_To_Address_1.Name, 
            Customer.Cols.Primary_Ship_To_Address_2.Name, 
            Customer.Cols.Primary_Ship_To_Address_3.Name, 
            Customer.Cols.Primary_Ship_To_Address_4.Name, 
            Customer.Cols.Primary_Ship_To_Address_5.Name, 
            Customer.Cols.Primary_Ship_To_City.Name, 
            Customer.Cols.Primary_Ship_To_Contact.Name, 
            Customer.Cols.Primary_Ship_To_Country.Name, 
            Customer.Cols.Primary_Ship_To_Is_Custom.Name,
            Customer.Cols.Primary_Ship_To_State.Name, 
            Customer.Cols.Primary_Ship_To_Zip.Name,
            Customer.Cols.Ship_To_Addr_Link.Name, 
            Customer.Cols.Ship_To_Contact_Link.Name, 
            Customer.Cols.Synced.Name
          };
        }

        return _uncheckedColumns;
      }
    }

    /// <summary>
    /// Paired with the GenNewKey override below, which draws the next customer number from the
    /// service.
    /// </summary>
    public override bool CanGenNewKey
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Children go before the customer. Every local sales document, then every customer address,
    /// with the same Customer_Num is deleted and saved one at a time, and the customer itself comes
    /// last. lastSyncAttemptTime is not used.
    /// </summary>
    public override void DeleteIndividualBO(Customer localModdedBO, DateTime lastSyncAttemptTime)
    {
      // delete offline SD's
      var sds = new SalesDocument_List(new Data.Ares.Data.SqlWhere(SalesDocument.Cols.Customer_Num, "=", localModdedBO.Vals.Customer_Num));

      foreach (var sd in sds)
      {
        sd.Delete();
        sd.Save();
      }

      var addrs = new CustomerAddr_List(new Data.Ares.Data.SqlWhere(CustomerAddr.Cols.Customer_Num, "=", localModdedBO.Vals.Customer_Num));

      foreach (var addr in addrs)
      {
        addr.Delete();
        addr.Save();
      }

      localModdedBO.Delete();
      localModdedBO.Save();
    }

    protected override void HandleKeyColDiff(Customer localBO, Customer serverBO)
    {
      // The declared size of Customer_Num becomes the LengthConstraint of the resolvable entry.
      int maxLen = Customer.Cols.Customer_Num.Size;

      // Queues the local customer with its current number and the server copy, for resolution on
      // the Customer_Num column; the two nulls and the true flag are passed as given.
      MobileService.ResolvableBOList.Add(new KeyColResolvableBO(localBO, localBO.Vals.Customer_Num, serverBO, Customer.Cols.Customer_Num.Name, null, null, true)
      {
        LengthConstraint = maxLen
      });
    }

    protected override void SaveBO(Customer bo, IEnumerable<UserfieldValueDTO> ufvs)
    {
      // Every synced save is tagged UpdateOnly before it reaches the save helper.
      bo.Vals.Customer_Save_Action = Customer_Save_Actions.UpdateOnly;


      // Same guard as the contact helper: only an unchanged row can be switched to modified.
      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      var result = new CustomerSaveHelper(bo).SaveAndReloadCustomer(ufvs == null ? null : ufvs.ToArray(), true, true);
      // Failures rethrow their exception if one exists; otherwise a SaveException carries the
      // display message.
      if (!result.Succeeded)
      {
        if (result.Ex != null)
          result.Throw();
        throw new SaveException(result.DisplayMessage, string.Empty);
      }

      // The row is marked modified again after the reload so that SaveLocal sees a change.
      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      bo.SaveLocal();
    }

    /// <summary>
    /// xmlBO is ignored. The service is asked for the next customer number inside Utils.WrapCall,
    /// and toReturn stays null unless that call assigns it.
    /// </summary>
    protected override string GenNewKey(string xmlBO)
    {
      string toReturn = null;

      Utils.WrapCall(() =>
      {
        toReturn = MobileService.SVC.GetNextCustomerNum();
      });

      return toReturn;
    }

    /// <summary>
    /// Online values come from the service and offline ones from the local user field store, both
    /// keyed by Customer_Num.
    /// </summary>
    protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(Customer bo, bool getOnline)
    {
      if (getOnline)
        return MobileService.SVC.GetCustomerUserFieldValues(bo.Vals.Customer_Num);
      return OfflineUserfieldController.GetCustomerUserFieldValues(bo.Vals.Customer_Num);
    }
  }
}
