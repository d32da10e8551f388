/*
 * Static ISAM entry points. Here they do no work: the getters, OpenCurrentIsam and the lock calls
 * return zero or a zero pointer, and the close and location setter have empty bodies.
 */
namespace EvvoVo
{
    using Jalnora.Common.Diagnostics;
    using System;

    internal class ISAMManager
    {
        public static string LocalSchemaName = "NormalizationTables";

        public static IntPtr GetIFILs(string kbSchema)
        {
            return (IntPtr) 0;
        }

        public static unsafe int* OpenCurrentIsam()
        {
            return (int*) 0;
        }

        public static void CloseCurrentIsam()
        {
        }

        public static int BeginIOLock()
        {
            return 0;
        }

        public static int EndIOLock()
        {
            return 0;
        }

        public static void SetCurrentKBLocation(string kbLocation)
        {
        }
    }
}
