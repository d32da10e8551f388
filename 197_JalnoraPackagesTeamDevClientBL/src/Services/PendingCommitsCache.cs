using System;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
  public static class PendingCommitsCache
  {
    const int OBJECT_PENDING_COMMIT = 508;
    const byte SHOULD_COMMIT = 1;
    const byte DONT_COMMIT = 0;

    /// <summary>
    /// Try get the cached pending commit state of the object from the local model cache
    /// </summary>
    /// <param name="isPending">The last known state of isPendingCommit</param>
    /// <returns>True if the cache was successful, false we couldn't determine it from the cache.
    /// In such case the caller must do an explicit call to the server
    /// </returns>
    public static bool IsCached(Entity entity, out bool isPending)
    {
      var returnValue = false;
      // Defaults to pending, so a cache miss never hides uncommitted changes.
      isPending = true;
      if (entity != null && entity.Id != 0)
      {
        byte[] buffer;
        DateTime savedTimestamp;
        // The entry is valid only while its saved stamp equals the object's current last-change
        // time truncated to whole seconds; any later change invalidates it.
        if (entity.LoadVersionIndependentOutput(OBJECT_PENDING_COMMIT, 0, out savedTimestamp, out buffer)
            && savedTimestamp == TrimMillis(entity.Timestamp))
        {
          returnValue = true;
          isPending = buffer[0] == SHOULD_COMMIT;
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Millis precision makes the caches fail some times. We use the safest approach to just truncate the millis
    /// that we know won't have any implication in the creation of the TD VC model.
    /// </summary>
    private static DateTime TrimMillis(DateTime timestamp)
    {
      // Removes sub-second ticks, so 12:00:05.734 becomes 12:00:05.000 and matches what IsCached
      // compares against.
      return timestamp.AddTicks(-timestamp.Ticks % TimeSpan.TicksPerSecond);
    }

    public static bool Save(Entity entity, bool isPending)
    {
      try
      {
        var buffer = new byte[] { (byte)(isPending ? SHOULD_COMMIT : DONT_COMMIT) };
        // The stamp is trimmed in the same way as in IsCached, otherwise a fresh entry could miss
        // its own cache check.
        entity.SaveVersionIndependentOutput(OBJECT_PENDING_COMMIT, 0, TrimMillis(entity.Timestamp), buffer);
        return true;
      }
      catch (Exception e)
      {
        // A failed save is logged and reported as false rather than thrown.
        TraceManager.Error($"Error saving {entity.GetFullName()} pending commit state.", e);
        ExceptionManager.LogException(e);
        return false;
      }
    }
  }
}
