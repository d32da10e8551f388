using System;
using System.Runtime.InteropServices;

namespace Jalnora.Common.Helpers.SharedMemory
{
    /// <summary>
    /// Windows calls behind the shared memory segments: file mappings of the paging file, their
    /// views, and the copies into and out of them.
    /// </summary>
    public static class Win32Native
    {
        public enum FileMap : uint
        {
            FILE_MAP_ALL_ACCESS = 0xF001F
        }

        public enum ProtectionLevel : uint
        {
            PAGE_READWRITE = 0x04
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern IntPtr OpenFileMapping(FileMap dwDesiredAccess, bool bInheritHandle, string lpName);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpAttributes, ProtectionLevel flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, string lpName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMap dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// The error code of the last call above that failed.
        /// </summary>
        public static uint GetLastError()
        {
            return (uint)Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// Copies length bytes from the address src to the address dest.
        /// </summary>
        public static unsafe void CopyMemory(long dest, long src, int length)
        {
            Buffer.MemoryCopy((void*)src, (void*)dest, length, length);
        }
    }
}
