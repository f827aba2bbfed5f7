/*
 * Resolves a key-column conflict without user input by copying the conflicting business object
 * into a new one whose key is cleared, or, for customers, replaced by the next local customer
 * number. The copy can go through a save delegate as serialized text and be read back from its
 * result. After that the original is deleted, the copy is saved locally twice to keep its
 * CreatedOn value, and references are repointed from the old key to the new one. Any exception
 * stops the sequence, stores its message in FullError and leaves Resolved unchanged.
 */
using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	public class AutoResolvingKeyColConflictBO<TBO> : AutoResolvingBO 
        where TBO : BusinessObj, new ()
    {
		/// <summary>
		/// Holds idColValue; when the key column is int it is parsed with int.Parse, so a
		/// non-numeric value makes ResolveBO fail into FullError.
		/// </summary>
		public string OldKey { get; private set; }
		public string KeyColName { get; private set; }
		public string FriendlyName { get; private set; }
		/// <summary>
		/// Receives the serialized copy and returns text that is deserialized back into it; when
		/// null, that round trip is skipped.
		/// </summary>
		public Func<string, string> SaveMethod { get; private set; }

		public AutoResolvingKeyColConflictBO(TBO referenceBO, string idColValue, string keyColName, string friendlyName, Func<string, string> saveMethod)
			: base(referenceBO, idColValue)
		{
			this.OldKey = idColValue;
			this.KeyColName = keyColName;
			this.FriendlyName = friendlyName;
			this.SaveMethod = saveMethod;
		}

		public override string Error
		{
			get
			{
				// FriendlyName fills {0} of the resource text, and FullError is appended after a
				// colon as {1}.
				return string.Format(ResourceMessages.ThereWasAnErrorAutoGeneratingAKeyForX + ": {1}", this.FriendlyName, this.FullError);
			}
		}

		public string FullError { get; set; }

		public override void ResolveBO()
		{
			try
			{
				var newBO = new TBO();
				newBO.CopyFrom(base.ReferenceBO);
				// Resets the key to 0 for int columns and to an empty string otherwise, so the
				// copy does not carry the conflicting value.
				if (newBO.BusinessCols[this.KeyColName].ColumnType == typeof(int))
				{
					newBO[this.KeyColName] = int.Parse("0");
				}
				else
				{
					newBO[this.KeyColName] = string.Empty;
				}
				// AcceptChanges puts the row in the Unchanged state that SetAdded needs, so the
				// copy is then treated as a new row.
				newBO.DataRow.AcceptChanges();
				newBO.DataRow.SetAdded();
				if (this.SaveMethod != null)
				{
					newBO.Deserialize(this.SaveMethod.Invoke(newBO.Serialize()));
				}
				base.ReferenceBO.Delete();
				base.ReferenceBO.Save();
				// If the row is still Unchanged here, SetModified makes the following local saves
				// write it.
				if (newBO.RowState == System.Data.DataRowState.Unchanged)
				{
					newBO.DataRow.SetModified();
				}
				// CreatedOn is read before the first SaveLocal and written back before the second,
				// so the stored copy keeps the original timestamp.
				var createdOn = (DateTime)newBO[BOSyncHelper.CreatedOnTag];
				newBO.SaveLocal();
				newBO[BOSyncHelper.CreatedOnTag] = createdOn;
				newBO.SaveLocal();
				base.ReferenceBO = newBO;
				// For int keys OldKey is parsed first, for example "17" becomes 17, so references
				// are matched on the typed value.
				if (base.ReferenceBO.BusinessCols[this.KeyColName].ColumnType == typeof(int))
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, int.Parse(this.OldKey), base.ReferenceBO[this.KeyColName]);
				}
				else
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, this.OldKey, base.ReferenceBO[this.KeyColName]);
				}
				this.Resolved = true;
			}
			catch (Exception ex)
			{
				this.FullError = ex.Message;
			}
		}
	}

	/// <summary>
	/// Passes null as the base save delegate and keeps its own five-argument delegate in a
	/// SaveMethod property that hides the base one.
	/// </summary>
	public class AutoResolvingSalesDocKeyColConflict : AutoResolvingKeyColConflictBO<SalesDocument>
	{
		public SalesDocumentSaveMethodDelegate SaveMethod { get; private set; }

		public AutoResolvingSalesDocKeyColConflict(SalesDocument referenceBO, string idColValue, string keyColName, string friendlyName, SalesDocumentSaveMethodDelegate saveMethod)
			: base(referenceBO, idColValue, keyColName, friendlyName, null)
		{
			this.SaveMethod = saveMethod;
		}

		public override void ResolveBO()
		{
			try
			{
				var newBO = new SalesDocument();
				newBO.CopyFrom(base.ReferenceBO);
				if (newBO.BusinessCols[this.KeyColName].ColumnType == typeof(int))
				{
					newBO[this.KeyColName] = int.Parse("0");
				}
				else
				{
					newBO[this.KeyColName] = string.Empty;
				}
				newBO.DataRow.AcceptChanges();
				newBO.DataRow.SetAdded();
				// Sets the save action before the save method is called.
				newBO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.DISALLOW_ZERO_TOTALS;
				if (this.SaveMethod != null)
				{
					// Calls the delegate with online false, onlineSpecified true and no user field
					// values.
					newBO.Deserialize(this.SaveMethod.Invoke(newBO.Serialize(), false, true, null, null));
				}
				base.ReferenceBO.Delete();
				// Unlike the generic version, the deletion of the original is saved only locally.
				base.ReferenceBO.SaveLocal();
				if (newBO.RowState == System.Data.DataRowState.Unchanged)
				{
					newBO.DataRow.SetModified();
				}
				newBO.Vals.Synced = true;
				var createdOn = (DateTime)newBO[BOSyncHelper.CreatedOnTag];
				newBO.SaveLocal();
				newBO[BOSyncHelper.CreatedOnTag] = createdOn;
				newBO.SaveLocal();
				base.ReferenceBO = newBO;
				if (base.ReferenceBO.BusinessCols[this.KeyColName].ColumnType == typeof(int))
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, int.Parse(this.OldKey), base.ReferenceBO[this.KeyColName]);
				}
				else
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, this.OldKey, base.ReferenceBO[this.KeyColName]);
				}
				this.Resolved = true;
			}
			catch (Exception ex)
			{
				this.FullError = ex.Message;
			}
		}

		public delegate string SalesDocumentSaveMethodDelegate(string xml, bool online, bool onlineSpecified, 
            AlleViaService.UserfieldValueDTO[][] lineItemUDFs, AlleViaService.UserfieldValueDTO[] docUDFs);
	}

	/// <summary>
	/// Instead of clearing the key, assigns the next customer number and marks the row modified
	/// rather than added.
	/// </summary>
	public class AutoResolvingCustomerKeyColConflict : AutoResolvingKeyColConflictBO<Customer>
	{
		public AutoResolvingCustomerKeyColConflict(Customer referenceBO, string idColValue, string keyColName, string friendlyName, Func<string, string> saveMethod)
			: base(referenceBO, idColValue, keyColName, friendlyName, saveMethod)
		{
		}
		public override void ResolveBO()
		{
			try
			{
				var newBO = new Customer();
				newBO.CopyFrom(base.ReferenceBO);
				newBO[this.KeyColName] = OfflineMappedUtils.GetNextCustomerNum();
				if (newBO.RowState == System.Data.DataRowState.Unchanged)
				{
					newBO.DataRow.SetModified();
				}
				if (this.SaveMethod != null)
				{
					newBO.Deserialize(this.SaveMethod.Invoke(newBO.Serialize()));
				}
				base.ReferenceBO.Delete();
				base.ReferenceBO.Save();
				if (newBO.RowState == System.Data.DataRowState.Unchanged)
				{
					newBO.DataRow.SetModified();
				}
				var createdOn = (DateTime)newBO[BOSyncHelper.CreatedOnTag];
				newBO.SaveLocal();
				newBO[BOSyncHelper.CreatedOnTag] = createdOn;
				newBO.SaveLocal();
				base.ReferenceBO = newBO;
				if (base.ReferenceBO.BusinessCols[this.KeyColName].ColumnType == typeof(int))
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, int.Parse(this.OldKey), base.ReferenceBO[this.KeyColName]);
				}
				else
				{
					SyncController.UpdateReferencesOnBOs<object>(base.ReferenceBO, this.OldKey, base.ReferenceBO[this.KeyColName]);
				}
				this.Resolved = true;
			}
			catch (Exception ex)
			{
				this.FullError = ex.Message;
			}
		}
	}
}
