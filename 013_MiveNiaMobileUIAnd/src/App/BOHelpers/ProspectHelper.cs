/*
 * Supplies prospect-specific behavior: date columns, ID and title columns, loading, saving and the
 * handling of the bill-to and ship-to contacts. Loading runs on a background task and calls
 * BOLoaded only if it succeeds. When state is saved to a Bundle, each contact that exists is
 * serialized under its own key. Restoring reads the contacts back into the prospect and then
 * retakes the pre-edit snapshot. The snapshot holds its own copy of each contact, marked
 * unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Loading;
using System.Threading.Tasks;
using Android.OS;
using MiveNia.Mobile.PresenterLogic;
using System.Text;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.UI.And.App.BOHelpers {
	public class ProspectHelper : BOHelper<Prospect, Prospect_List, ProspectUserFieldEditHelper>, ICardHelper {
        /// <summary>
        /// Bundle keys for the serialized contacts; SaveBOToBundle and LoadBOFromBundle must use
        /// the same ones.
        /// </summary>
        private const string Bill_To_Tag = "BillTo";
        private const string Ship_To_Tag = "ShipTo";

        public override System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> GetEditIdentifiersForBO(Prospect BO)
        {
            var identifier = new PresenterLogic.EditIdentifier.EditIdentifier(PresenterLogic.EditIdentifier.EditIdentifier.Prefixes.Prospect);
            // Builds one identifier under the prospect prefix, keyed by the prospect ID that is
            // read by column name.
            identifier.Add(AlleVia.SM.InternalName.Cols.PROSPECT_ID, BO[Prospect.Cols.Prospect_ID.Name]);
            return new System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> { identifier };
        }
        
        
		public ProspectHelper() {
			Columns[Prospect.Cols.Created_On] = new DateColumnHelper(Prospect.Cols.Created_On);
			Columns[Prospect.Cols.Updated_On] = new DateColumnHelper(Prospect.Cols.Updated_On);
		}

		public override List<BusinessColumn> IDCols {
			get { return new List<BusinessColumn> {
					Prospect.Cols.Prospect_ID
			}; }
		}

		public override DataFetcher Fetcher {
			get { return null; }
		}

		public BusinessColumn TitleColumn {
			get { return Prospect.Cols.Prospect_Name; }
		}

		protected override async Task LoadObjectAsync(CancellationToken cancellationToken, params string[] ids) {
            var t = Task.Run( () => {
                    int id;
                    // If the first ID is not a number, TryParse leaves id at 0 and prospect 0 is
                    // requested.
                    int.TryParse(ids[0], out id);

                    try {
                        BO = ProspectLoadingHelper.LoadProspect(id);
                    } catch (System.Exception) {
                        // On failure BO becomes an empty prospect and the exception is rethrown,
                        // so the await fails and BOLoaded is not reached.
                        BO = new Prospect();
                        throw;
                    }
                }
            );
            RefreshTask = t;
            await t;

            BOLoaded();
        }

        public override void SaveBOToBundle(ref Bundle b) {
            base.SaveBOToBundle(ref b);
            // A missing contact writes no key at all.
            if (BO?.BillToContact != null) {
                b.PutString(Bill_To_Tag, BO.BillToContact.Serialize());
            }
            if (BO?.ShipToContact != null) {
                b.PutString(Ship_To_Tag, BO.ShipToContact.Serialize());
            }
        }

        public override void LoadBOFromBundle(Bundle b) {
            base.LoadBOFromBundle(b);
            // A key that was never written makes GetString return null, and that null is passed on
            // as it is.
            BO.SetAddressesFromXml(b.GetString(Bill_To_Tag), b.GetString(Ship_To_Tag));
            // The snapshot is retaken after the addresses are restored, so it includes them.
            SetCachedBO();
        }

		protected override PresenterLogic.Misc.SaveResult SaveAndDeserializeBO() {
			return new PresenterLogic.SaveHelpers.ProspectSaveHelper(BO).SaveAndReloadProspect(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
		}

		public override void SetCachedBO() {
            base.SetCachedBO();
            if (BO?.BillToContact != null) {
                // A new contact is filled from the current one and marked unchanged, so the
                // snapshot is a separate object and starts with no pending changes.
                PreEditBO.BillToContact = new CRMContact();
                PreEditBO.BillToContact.CopyFrom(BO.BillToContact);
                PreEditBO.BillToContact.SetUnchanged();
            }
            if (BO?.ShipToContact != null) {
                PreEditBO.ShipToContact = new CRMContact();
                PreEditBO.ShipToContact.CopyFrom(BO.ShipToContact);
                PreEditBO.ShipToContact.SetUnchanged();
            }
        }
	}
}
