/*
 * Static ISAM entry points that do no work: GetIFILs returns IntPtr.Zero, OpenCurrentIsam returns
 * null, both lock calls return 0, and setting the location or closing does nothing;
 * LocalSchemaName is a public, writable static string.
 */
using System;

namespace EvvoVo
{
   class ISAMManager
   {
      static public string LocalSchemaName = "NormalizationTables";

      static public IntPtr GetIFILs(string kbSchema)
      {
         return IntPtr.Zero;
      }
      static public unsafe int* OpenCurrentIsam()
      {
         return null;
      }
      static public unsafe void SetCurrentKBLocation(string kbLocation)
      {
      }
      static public void CloseCurrentIsam()
      {
      }
      static public int BeginIOLock()
      {
         return 0;
      }
      static public int EndIOLock()
      {
         return 0;
      }
   }
}
