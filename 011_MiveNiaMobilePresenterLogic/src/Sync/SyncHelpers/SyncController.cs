/*
 * Orders and runs the sync across sync helpers, using static state that all of them share.
 * PerformSync rebuilds the relationship list from the helpers. It then syncs each type only after
 * every type it references that is still unsynced. ReferencedBOIsInConflict and
 * UpdateReferencesOnBOs read the same BORelationships, so they see whatever the last PerformSync
 * set up.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Core.Misc;

public static class SyncController
{
    /// <summary>
    /// Cleared at each PerformSync and filled by the helpers' SetupSyncRelationships.
    /// </summary>
    public static List<SyncRelationship> BORelationships = new List<SyncRelationship>();
    public static Dictionary<Type, BOSyncHelper> typeLookupDictionary;

    public static void PerformSync(params BOSyncHelper[] helpersToSync)
    {
        BORelationships.Clear();
        MobileService.ReferencesWithConflictedSources.Clear();
        foreach (BOSyncHelper syncHelper in helpersToSync)
            syncHelper.SetupSyncRelationships();

        var now = new SqlWhere(Customer.Cols.Synced, "=", 0);
        // Maps each BO type to its helper; ToDictionary throws if two helpers share a
        // RelatedBOType.
        typeLookupDictionary = helpersToSync.ToDictionary(h => h.RelatedBOType, v => v);
        var remainingTypesToSync = typeLookupDictionary.Keys.ToList();

        while (remainingTypesToSync.Any())
        {
            // With Customer, CustomerAddr and SalesDocument remaining, SalesDocument references
            // both others and is excluded, so Customer is picked first. Sources already synced or
            // without a helper do not block a type.
            var typesWithoutParents = remainingTypesToSync
                .Except(BORelationships.Where(c => remainingTypesToSync.Contains(c.SourceObjectType))
                                       .Select(r => r.ReferencingObjectType));

            if (typesWithoutParents.Any())
            {
                var currentType = typesWithoutParents.First();
                var currentHelper = typeLookupDictionary[currentType];

                Console.WriteLine("Syncing {0}s.", currentHelper.RelatedBOType);
                currentHelper.Sync(now);
                Console.WriteLine("Finished syncing {0}s.", currentHelper.RelatedBOType);

                remainingTypesToSync.Remove(currentType);
            }
            else
                throw new InvalidOperationException("Circular dependancy detected.");
        }
    }

    /// <summary>
    /// For each relationship where localBO is the referencing type, source records are taken from
    /// the resolvable list and from ReferencesWithConflictedSources. A source counts only if every
    /// column pair matches. All matches are logged, and true is returned if any were found.
    /// </summary>
    public static bool ReferencedBOIsInConflict(BusinessObj localBO)
    {
        var childType = localBO.GetType();
        var childRelationships = BORelationships.Where(r => r.ReferencingObjectType == childType);
        bool conflictDetected = false;
        foreach (var childRelationship in childRelationships)
        {
            var sourceType = childRelationship.SourceObjectType;
            var referenceBOs = MobileService.ResolvableBOList.Where(x => x.ReferenceBO.GetType() == sourceType)
                .Select(x => x.ReferenceBO).Union(
                    MobileService.ReferencesWithConflictedSources.Where(x => x.GetType() == sourceType));

            foreach (var referenceBO in referenceBOs)
            {
                bool foundConflict = true;
                foreach (SyncColumnRelationship colRelationship in childRelationship.ColumnRelationships)
                {
                    if (!referenceBO[colRelationship.SourceColumn.Name].Equals(
                        localBO[colRelationship.ReferencingColumn.Name]))
                    {
                        foundConflict = false;
                        break;
                    }
                }

                if (foundConflict)
                {
                    Console.WriteLine("CONFLICT: {0} is referencing another conflicted BO ({1} -- {2}).",
                        localBO, referenceBO.GetType(), referenceBO);
                    conflictDetected = true;
                }
            }
        }

        return conflictDetected;
    }

    /// <summary>
    /// After bo's key changed from oldKey to newKey, rewrites the update columns of the local
    /// records that reference it; their other relationship columns must hold bo's values.
    /// </summary>
    public static void UpdateReferencesOnBOs<T>(BusinessObj bo, T oldKey, T newKey)
    {
        foreach (var relationship in BORelationships.Where(r => r.SourceObjectType == bo.GetType()).ToList())
        {
            var filter = new SqlWhere();
            foreach (var col in relationship.ColumnRelationships)
                filter.And(col.ReferencingColumn, "=", col.IsUpdateColumn ? (object)oldKey : bo[col.SourceColumn.Name]);

            // The list type is created by reflection, so it needs a parameterless constructor.
            var references = (IBusinessObjList)Activator.CreateInstance(relationship.ReferenceListType);
            references.Load(filter);
            foreach (BusinessObj reference in (System.Collections.IEnumerable)references)
            {
                foreach (var col in relationship.ColumnRelationships.Where(c => c.IsUpdateColumn))
                    reference[col.ReferencingColumn.Name] = newKey;
                reference.SaveLocal();
            }
        }
    }
}
