/*
 * Remembers, for one model id at a time, which attribute ids were marked as belonging to no group;
 * switching to a different model id empties that set.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal class CacheSubtypeOf
{
   private static int ModelId;
   private static Dictionary<int, int> NotInAnyGroup = new Dictionary<int, int>();

   public static void UseSubtypeInfo(int modelId)
   {
      if (ModelId != modelId)
      {
         NotInAnyGroup.Clear();
         ModelId = modelId;
      }
   }

   [return: MarshalAs(UnmanagedType.U1)]
   public static bool MayBeInGroup(int attriId)
   {
      // An id never marked, including every id right after a model switch, counts as possibly
      // grouped.
      return !NotInAnyGroup.ContainsKey(attriId);
   }

   public static void SetNotInAnyGroup(int attriId)
   {
      NotInAnyGroup[attriId] = 1;
   }
}
