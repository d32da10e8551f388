/*
 * Records per-entity dates as version-independent outputs of a KBModel: output type 506 for locks
 * and 507 for forces, each at index 1. Saving a UTC timestamp sets a mark, and saving null clears
 * it. Bulk operations use Entity.LoadEntitiesOutput to list every entity carrying an output type,
 * then act on each key. Adding a lock clears any force on the same key, and ForceLockedObjects
 * turns every lock into a force before deleting the locks. The queries resolve each key to an
 * Entity and pair it with its stored date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{


  internal static class KBObjectLockManager
  {
    /// <summary>
    /// Returns whether a 506 date exists at index 1; the date itself is discarded.
    /// </summary>
    public static bool IsLocalUnlock(KBModel model, EntityKey key)
    {
      DateTime unlockDate;
      return model.LoadVersionIndependentEntityDate(key, 506, 1, out unlockDate);
    }

    public static DateTime WhenWasLocked(KBModel model, EntityKey key)
    {
      model.LoadVersionIndependentEntityDate(key, 506, 1, out DateTime dateValue);
      return dateValue;
    }

    public static DateTime WhenWasForced(KBModel model, EntityKey key)
    {
      model.LoadVersionIndependentEntityDate(key, 507, 1, out DateTime dateValue);
      return dateValue;
    }

    public static bool IsLocalForced(KBModel model, EntityKey key)
    {
      return model.LoadVersionIndependentEntityDate(key, 507, 1, out DateTime dateValue);
    }

    public static void AddLock(KBModel model, EntityKey key)
    {
      // Stamps the lock with the current UTC time, then clears any force on the same key.
      Entity.SaveEntityIndependentDate(model, key, 506, 1, DateTime.UtcNow);
      RemoveForce(model, key);
    }

    public static void ForceObject(KBModel model, EntityKey key)
    {
      // Keeps the first force date, so repeated calls do not move it forward.
      if (!IsLocalForced(model, key))
      {
        Entity.SaveEntityIndependentDate(model, key, 507, 1, DateTime.UtcNow);
      }
    }

    public static void ForceLockedObjects(KBModel model)
    {
      foreach (var element in Entity.LoadEntitiesOutput(model, 506))
      {
        ForceObject(model, element.Key);
      }

      // The locks are removed only after every locked key has been forced.
      DeleteLocks(model);
    }

    public static void DeleteForces(KBModel model)
    {
      foreach (var element in Entity.LoadEntitiesOutput(model, 507))
      {
        RemoveForce(model, element.Key);
      }
    }

    public static void RemoveForce(KBModel model, EntityKey key)
    {
      // Failures here are swallowed, so AddLock and DeleteForces carry on even if this save
      // throws.
      try
      {
        Entity.SaveEntityIndependentDate(model, key, 507, 1, null);
      }
      catch
      {
        // ignored
      }
    }

    public static void RemoveLock(KBModel model, EntityKey key)
    {
      Entity.SaveEntityIndependentDate(model, key, 506, 1, null);
    }

    public static void SetLocks(KBModel model, List<EntityKey> locks)
    {
      // Deleting previous locks
      DeleteLocks(model);
      // A duplicate key rewrites the same lock with a newer timestamp.
      foreach (var key in locks)
      {
        AddLock(model, key);
      }
    }

    public static void DeleteLocks(KBModel model)
    {
      foreach (var element in Entity.LoadEntitiesOutput(model, 506))
      {
        RemoveLock(model, element.Key);
      }
    }

    public static IDictionary<Entity, DateTime> GetLockedObjects(KBModel model)
    {
      // DateTime.MinValue as the threshold admits every output stamped after it.
      return GetObjectAfterByOutputType(model, DateTime.MinValue, 506, WhenWasLocked);
    }

    public static IDictionary<Entity, DateTime> GetForcedObjects(KBModel model)
    {
      return GetObjectAfterByOutputType(model, DateTime.MinValue, 507, WhenWasForced);
    }

    public static IList<Entity> GetForcedObjectsAfter(KBModel model, DateTime time)
    {
      return GetObjectAfterByOutputType(model, time, 507, WhenWasForced).Keys
        .ToList();
    }

    private static IDictionary<Entity, DateTime> GetObjectAfterByOutputType(KBModel model, DateTime time,
      int outputType, Func<KBModel, EntityKey, DateTime> WhenWas)
    {
      IDictionary<Entity, DateTime> entities = new Dictionary<Entity, DateTime>();
      foreach (var output in Entity.LoadEntitiesOutput(model, outputType))
      {
        // The comparison is strict, so an output stamped exactly at time is excluded.
        if (output.OutputTimestamp > time)
        {
          // Model keys resolve through the KB's model collection, and all other keys resolve
          // through the model's objects.
          Entity element = output.Key.Type == EntityType.BuiltInType.Model
            ? (Entity)model.KB.Models.Get(output.Key)
            : model.Objects.Get(output.Key);

          // Casting to object makes this a reference null check that bypasses any == overload on
          // Entity; keys that cannot be resolved are skipped.
          if ((object)element != null)
          {
            var date = WhenWas(model, element.Key);
            // For example, GetForcedObjectsAfter(model, t) keeps an entity only if its 507 output
            // is stamped after t and WhenWasForced returns a date other than DateTime.MinValue.
            if (date != DateTime.MinValue)
            {
              entities.Add(element, date);
            }
          }
        }
      }

      return entities;
    }
  }
}
