using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// A resolvable business object that only has a unique combo key field mismatch
	/// </summary>
	public class KeyColResolvableBO : BaseColDiffResolvableBO
	{
		#region Fields

		/// <summary>
		/// Returns the column that is different between the local and server counterparts
		/// </summary>
		public string DiffKeyCol { get; private set; }

		/// <summary>
		/// The text is always derived from the record's type, and assigned values are ignored.
		/// </summary>
		public override string Error
		{
			get { return string.Format("{0} {1} {2}", ResourceMessages.CapitalA, ReferenceBO.GetType().Name, ResourceMessages.WithTheSameValueWasFoundOnServer); }
			protected set { }
		}

		/// <summary>
		/// Whether the old BO must be deleted or not.
		/// This is NOT reliable as it is just a "wish" that you cannot guarantee due to the synchronization model
		/// </summary>
		public bool MustDeleteOldBO { get; set; }

		/// <summary>
		/// True only when a key generation method was given.
		/// </summary>
		public bool CanGenerateKey
		{
			get { return GenerateNewKeyMethod != null; }
		}

		/// <summary>
		/// Returns the old combo key value
		/// This value is used to update all other local references of this BO
		/// </summary>
		public string OldKey { get; private set; }

		/// <summary>
		/// Returns the new combo key that was generated
		/// This value is used to update all other local references of this BO
		/// </summary>
		public string NewKey { get; set; }

		/// <summary>
		/// Only stored; nothing here reads it.
		/// </summary>
		public int LengthConstraint { get; set; }
		#endregion

		public Func<string, string> GenerateNewKeyMethod;
		public Action<string, string> UpdateLinks;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="referenceBO">The BO that caused the conflict</param>
        /// <param name="idColumnValue">The ID to target the object in UpdateKeyCol</param>
        /// <param name="diffKeyCol">The column that is different between the local/server counterparts</param>
        /// <param name="serverBO">The server counterpart</param>
        /// <param name="updateLinks">The method that gets called to update the links with a given old and new key</param>
        /// <param name="mustDeleteOldBO">Whether the old BO must be deleted when updating it</param>
        public KeyColResolvableBO(BusinessObj referenceBO, string idColumnValue, BusinessObj serverBO, 
            string diffKeyCol, Action<string, string> updateLinks = null, 
            Func<string, string> generationDelegate = null, bool mustDeleteOldBO = false)
			: base(referenceBO, idColumnValue, serverBO)
		{
			DiffKeyCol = diffKeyCol;
			UpdateLinks = updateLinks;
            GenerateNewKeyMethod = generationDelegate;
            // Throws if the record has no value in the differing column.
            OldKey = ReferenceBO[DiffKeyCol].ToString();
			NewKey = string.Empty;
			MustDeleteOldBO = mustDeleteOldBO;
		}
		#endregion

		/// <summary>
		/// Generates a key for the given serverBO
		/// </summary>
		/// <param name="message">False states the error that the auto-generation method is invalid</param>
		public bool TryGenKey(out string message)
		{
			// Without a generation method NewKey stays as it is (empty at first), so this returns
			// false unless a key was set some other way.
			try
			{
				if (CanGenerateKey)
				{
					NewKey = GenerateNewKeyMethod(ReferenceBO.Serialize());
				}
			}
			catch (Exception ex)
			{
				message = string.Format("{0}: {1}", ResourceMessages.UnhandledErrorOccurredGeneratingKey, ex.Message);
				return false;
			}
			// Keys that differ only in letter case count as the same, so "ab1" against "AB1"
			// fails.
			var result = !string.IsNullOrEmpty(NewKey) && !NewKey.Equals(OldKey, StringComparison.OrdinalIgnoreCase);
			message = result ? string.Format("{0} {1}", ResourceMessages.KeyGenerationSuccessful, NewKey) : string.Format("{0} {1} {2}", ResourceMessages.TheServerGeneratedTheSameKey, ReferenceBO.GetType().Name, ResourceMessages.Manually);
			return result;
		}

		/// <summary>
		/// Auto-updates the combo key based on NewKeyMethod defined in the constructor (requires correct implementation)
		/// </summary>
		public virtual bool UpdateKey()
		{
			// Must run before the check below, since a required delete may not have happened.
			var newBO = Synchronization.UpdateKeyCol(ReferenceBO, DiffKeyCol, NewKey, MustDeleteOldBO);
			if (MustDeleteOldBO && !ReferenceBO.IsDeleted)
			{
				// The record and the keys stay as they were, so the update can be tried again.
				return false;
			}
			ReferenceBO = newBO;
			SyncController.UpdateReferencesOnBOs<string>(ReferenceBO, OldKey, NewKey);
			if (UpdateLinks != null)
			{
				UpdateLinks(OldKey, NewKey);
			}
			// After this, OldKey matches the new key, so a second call would not map the original
			// key again.
			this.OldKey = this.NewKey;
			// Throws if no sync controller is registered for the record's type.
			var syncController = SyncController.typeLookupDictionary[ReferenceBO.GetType()];
		    return syncController.TestSyncBO(ReferenceBO);
		}
	}
}
