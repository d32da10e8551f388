/*
 * Drives a Windows CE device from the desktop through the RAPI functions in rapi.dll. ConnManRAPI
 * connects in one of two ways: by blocking in CeRapiInit, or by calling CeRapiInitEx with an event
 * that a worker thread polls before raising RAPIConnected or RAPIAsynchronousTimeout.
 * ConnectDevice makes a blocking call out of the asynchronous path by polling flags that those
 * events set. Once connected, the class launches device processes, copies files both ways in
 * 4096-byte chunks, reads and writes device file times and reads registry values. The nested
 * SYSTEMTIME class holds a 16-byte buffer and converts between DateTime and FILETIME values for
 * the file-time calls.
 */
using System;
using System.Data;
using log4net;
using System.Text;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;


namespace Jalnora.Common.Helpers.Devices
{
    /// <summary>
    /// Only the indexer is typed. Add still accepts any object, so reading a non-Device element
    /// back through this indexer throws InvalidCastException.
    /// </summary>
    public class DeviceList : System.Collections.ArrayList
    {
        /// <summary>
        /// Type-safe accessor for the list.
        /// </summary>
        public new Device this[int index]
        {
            get
            {
                return (Device)(base[index]);
            }
            set
            {
                base[index] = value;
            }
        }
    }


	public class ConnManRAPI : IConnectionManager
	{
        internal const int ERROR_NO_MORE_FILES = 18;
        /// <summary>
        /// After a cast to IntPtr, -1 becomes the all-bits-set handle that the create functions
        /// return on failure.
        /// </summary>
        private const short INVALID_HANDLE_VALUE = -1;
        private const short FILE_ATTRIBUTE_NORMAL = 128;
        private const short CREATE_NEW = 1;
        private const short CREATE_ALWAYS = 2;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint GENERIC_READ = 0x80000000;
        private const short OPEN_EXISTING = 3;
        private int FILE_SHARE_READ = 0x00000001;
        private uint WAIT_OBJECT_0 = 0;
        private uint WAIT_ABANDONED = 128;
        private uint WAIT_FAILED = 0xffffffff;

        /// <summary>
        /// Keeps the native SYSTEMTIME as a flat buffer of eight 16-bit fields at the even offsets
        /// below. This lets it be passed to the native conversions as a byte array and read back
        /// through the w properties.
        /// </summary>
        internal class SYSTEMTIME
        {
            protected const int wYearOffset = 0;
            protected const ushort wMonthOffset = 2;
            protected const ushort wDayOfWeekOffset = 4;
            protected const ushort wDayOffset = 6;
            protected const ushort wHourOffset = 8;
            protected const ushort wMinuteOffset = 10;
            protected const ushort wSecondOffset = 12;
            protected const ushort wMillisecondsOffset = 14;

            /// <summary>
            /// Each conversion is imported twice: from kernel32.dll for the desktop and from
            /// coredll.dll for Windows CE. The instance methods below choose between them by
            /// platform, but the implicit operators always use the desktop pair.
            /// </summary>
            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "FileTimeToSystemTime", SetLastError = true)]
            internal static extern int FileTimeToSystemTimePC(ref Int64 lpFileTime, byte[] lpSystemTime);
            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "SystemTimeToFileTime", SetLastError = true)]
            internal static extern int SystemTimeToFileTimePC(byte[] lpSystemTime, ref long lpFileTime);
            [DllImport("coredll.dll", CharSet = CharSet.Unicode, EntryPoint = "FileTimeToSystemTime", SetLastError = true)]
            internal static extern int FileTimeToSystemTimeCE(ref Int64 lpFileTime, byte[] lpSystemTime);
            [DllImport("coredll.dll", CharSet = CharSet.Unicode, EntryPoint = "SystemTimeToFileTime", SetLastError = true)]
            internal static extern int SystemTimeToFileTimeCE(byte[] lpSystemTime, ref long lpFileTime);

            public SYSTEMTIME(byte[] bytes)
                : this(bytes, 0)
            { }

            /// <summary>
            /// The initializer runs before every constructor body, so each instance starts with its
            /// own zeroed 16-byte buffer. The copying constructor needs at least offset + 16 bytes
            /// in its source, or Buffer.BlockCopy throws ArgumentException.
            /// </summary>
            protected byte[] flatStruct = new byte[16];

            public SYSTEMTIME(byte[] bytes, int offset)
            {
                Buffer.BlockCopy(bytes, offset, flatStruct, 0, flatStruct.Length);
            }

		    /// <summary>
		    /// Day of week and milliseconds are left at zero; SystemTimeToFileTime ignores the day
		    /// of week.
		    /// </summary>
		    public SYSTEMTIME(ushort year, ushort month, ushort day,
                ushort hour, ushort minute, ushort second)
            {
                wYear = year;
                wMonth = month;
                wDayOfWeek = 0;
                wDay = day;
                wHour = hour;
                wMinute = minute;
                wSecond = second;
                wMilliseconds = 0;
            }

            public byte[] ToByteArray()
            {
                return this.flatStruct;
            }

            /// <summary>
            /// Neither milliseconds nor the DateTime Kind is kept, so whether the fields mean UTC
            /// or local time is up to the caller. SendFile passes UTC values through
            /// SetDeviceFileTime.
            /// </summary>
            public SYSTEMTIME(DateTime dt)
                : this((ushort)dt.Year, (ushort)dt.Month, (ushort)dt.Day,
                (ushort)dt.Hour, (ushort)dt.Minute, (ushort)dt.Second)
            { }

            public SYSTEMTIME()
                : this(new byte[16])
            { }

            /// <summary>
            /// The result has Kind Unspecified. An all-zero buffer has year 0 and month 0, which
            /// makes the DateTime constructor throw ArgumentOutOfRangeException.
            /// </summary>
            public static implicit operator DateTime(SYSTEMTIME st)
            {
                return new DateTime(st.wYear, st.wMonth, st.wDay,
                    st.wHour, st.wMinute, st.wSecond, st.wMilliseconds);
            }

            /// <summary>
            /// Used by GetDeviceFileTime. The FILETIME, counted in 100-nanosecond intervals since
            /// 1601, is converted into a fresh zeroed buffer; the native return value is not
            /// checked, so a failed conversion leaves that buffer all zero.
            /// </summary>
            public static implicit operator SYSTEMTIME(long FileTime)
            {
                Byte[] bytes = new byte[16];
                FileTimeToSystemTimePC(ref FileTime, bytes);
                return new SYSTEMTIME(bytes);
            }
            /// <summary>
            /// Used by SetDeviceFileTime. FileTime starts at 0 and receives the value converted by
            /// the desktop SystemTimeToFileTime.
            /// </summary>
            public static implicit operator long(SYSTEMTIME st)
            {
                Byte[] bytes = new byte[16];
                byte[] bytes2 = st.ToByteArray();
                long FileTime = 0;
                SystemTimeToFileTimePC(bytes2, ref FileTime);
                return FileTime;
            }



            /// <summary>
            /// Unlike the implicit operators, these methods pick the coredll.dll import when
            /// running on Windows CE and the kernel32.dll import otherwise. They work only on their
            /// argument, not on this instance.
            /// </summary>
            public SYSTEMTIME FileTimeToSystemTime(long FileTime)
            {
                SYSTEMTIME st = new SYSTEMTIME();
                if(System.Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    FileTimeToSystemTimeCE(ref FileTime, st.flatStruct);
                }
                else
                {
                    FileTimeToSystemTimePC(ref FileTime, st.flatStruct);
                }
                return st;
            }
            public long SystemTimeToFileTime(SYSTEMTIME SystemTime)
            {
                long FileTime = 0;
                if(System.Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    SystemTimeToFileTimeCE(SystemTime.flatStruct, ref FileTime);
                }
                else
                {
                    SystemTimeToFileTimePC(SystemTime.flatStruct, ref FileTime);
                }
                return FileTime;
            }
            /// <summary>
            /// Returns the live buffer, not a copy, so writing into the array changes this
            /// SYSTEMTIME's fields.
            /// </summary>
            public static implicit operator byte[](SYSTEMTIME st)
            {
                return st.ToByteArray();
            }

            /// <summary>
            /// Each field reads or writes two bytes at its offset, in the machine's byte order, via
            /// BitConverter. For example, setting wMonth to 3 writes the bytes for 3 into positions
            /// 2 and 3.
            /// </summary>
            public ushort wYear
            {
                get { return BitConverter.ToUInt16(flatStruct, wYearOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wYearOffset, 2); }
            }
            public ushort wMonth
            {
                get { return BitConverter.ToUInt16(flatStruct, wMonthOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wMonthOffset, 2); }
            }
            public ushort wDayOfWeek
            {
                get { return BitConverter.ToUInt16(flatStruct, wDayOfWeekOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wDayOfWeekOffset, 2); }
            }
            public ushort wDay
            {
                get { return BitConverter.ToUInt16(flatStruct, wDayOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wDayOffset, 2); }
            }
            public ushort wHour
            {
                get { return BitConverter.ToUInt16(flatStruct, wHourOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wHourOffset, 2); }
            }
            public ushort wMinute
            {
                get { return BitConverter.ToUInt16(flatStruct, wMinuteOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wMinuteOffset, 2); }
            }
            public ushort wSecond
            {
                get { return BitConverter.ToUInt16(flatStruct, wSecondOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wSecondOffset, 2); }
            }
            public ushort wMilliseconds
            {
                get { return BitConverter.ToUInt16(flatStruct, wMillisecondsOffset); }
                set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, flatStruct, wMillisecondsOffset, 2); }
            }
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern int CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, int bManualReset, int bInitialState, string lpName);

        /// <summary>
        /// The BOOL-style rapi.dll calls below return 0 on failure, which is how their callers test
        /// them.
        /// </summary>
        [DllImport("rapi.dll", EntryPoint = "CeWriteFile", CharSet = CharSet.Unicode)]
        internal static extern int CeWriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfbytesToWrite, ref int lpNumberOfbytesWritten, int lpOverlapped);

        [DllImport("rapi.dll", EntryPoint="CeCreateFile", CharSet=CharSet.Unicode, SetLastError=true)]
        internal static extern IntPtr CeCreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeDeleteFile(string lpFileName);

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeCloseHandle(IntPtr hObject);

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeRapiGetError();

        [DllImport("rapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern uint CeGetLastError();

        /// <summary>
        /// There are two overloads so that a null command line can be passed as IntPtr.Zero;
        /// StartProcess chooses between them.
        /// </summary>
        [DllImport("rapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int CeCreateProcess(
            string pszImageName,
            string pszCmdLine,
            System.IntPtr psaProcess,
            System.IntPtr psaThread,
            int fInheritHandles,
            int fdwCreate,
            System.IntPtr pvEnvironment,
            System.IntPtr pszCurDir,
            System.IntPtr psiStartInfo,
            out PROCESS_INFO pi
            );

        [DllImport("rapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern int CeCreateProcess(
            string pszImageName,
            System.IntPtr pszCmdLine,
            System.IntPtr psaProcess,
            System.IntPtr psaThread,
            int fInheritHandles,
            int fdwCreate,
            System.IntPtr pvEnvironment,
            System.IntPtr pszCurDir,
            System.IntPtr psiStartInfo,
            out PROCESS_INFO pi
            );

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeCreateDirectory(
            string lpPathName,
            uint lpSecurityAttributes
            );

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern uint CeGetFileAttributes(
            string lpFileName
            );

        /// <summary>
        /// The registry calls return a Win32 error code, 0 on success, and pass key handles as
        /// uint.
        /// </summary>
        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        public static extern uint CeRegOpenKeyEx(uint HKEY, string lpSubKey, int ulOptions, uint samDesired, out uint phkResult);   // open key

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        public static extern uint CeRegQueryValueEx(uint hKey, string lpValueName, int lpReserved, ref int lpType, byte[] lpData, ref int lpchData);

        [DllImport("rapi.dll")]
        public static extern uint CeRegCloseKey(uint hKey);   // close key

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeRapiInitEx([MarshalAs(UnmanagedType.Struct)] ref RAPIINIT pRapiInit);

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeRapiUninit();

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeRapiInit();

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeSetFileTime(IntPtr hFile, ref Int64 lpCreationTime, ref Int64 lpLastAccessTime, ref Int64 lpLastWriteTime);

        [DllImport("rapi.dll", CharSet = CharSet.Unicode)]
        internal static extern int CeGetFileTime(IntPtr hFile, ref Int64 lpCreationTime, ref Int64 lpLastAccessTime, ref Int64 lpLastWriteTime);

        [DllImport("rapi.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        internal static extern int CeReadFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfbytesToRead, ref int lpNumberOfbytesRead, int lpOverlapped);

        /// <summary>
        /// cbSize must hold the struct's marshalled size before CeRapiInitEx is called, which
        /// Connect does. heRapiInit carries the event handle that InitThreadProc waits on.
        /// </summary>
        internal struct RAPIINIT
        {
            public int cbSize;
            public IntPtr heRapiInit;
            public int hrRapiInit;
        }



        /// <summary>
        /// Event to know when we are connected to the device.
        /// </summary>
        public event RAPIConnectedHandler RAPIConnected;

        /// <summary>
        /// Event to know when timeout has been produced when connecting asynchronously to the device.
        /// </summary>
        public event RAPIAsynchronousConnectTimeoutHandler RAPIAsynchronousTimeout;



        /// <summary>
        /// Set to true under lock by either connection path, and also by the RAPIConnected handler
        /// that ConnectDevice subscribes. ConnectDevice polls this flag.
        /// </summary>
        private bool m_connected;

        /// <summary>
        /// Seconds taken from the last Connect call. InitThreadProc turns this into a count of 250
        /// ms waits, and a negative value means wait forever.
        /// </summary>
        private int m_timeout;

        /// <summary>
        /// Kept in a field rather than a local because the worker thread reads heRapiInit after
        /// Connect has returned.
        /// </summary>
        RAPIINIT m_ri;

        Thread m_initThread;

        /// <summary>
        /// Created by Connect on the asynchronous path and closed by InitThreadProc only after a
        /// successful connection.
        /// </summary>
        IntPtr m_hInitEvent = IntPtr.Zero;

        public ConnManRAPI()
        {
        }

        /// <summary>
        /// Returns a one-entry list holding a fixed device, whatever type is asked for; nothing is
        /// queried from the device.
        /// </summary>
        public virtual DeviceList GetDeviceList(DEVICE_TYPE type)
        {
            DeviceList devicelist = new DeviceList();
            Device device = new Device("Pocket PC Device", "Pocket PC Device", this);
            devicelist.Add(device);
            return devicelist;
        }

        /// <summary>
        /// The returned device's emulator flag, CPU name and OS version are fixed values set here;
        /// nothing is read from the device.
        /// </summary>
        public virtual Device GetDevice(string deviceId, DEVICE_TYPE type)
        {
            Device device = new Device("Pocket PC Device", "Pocket PC Device", this);
            device.IsEmulator = false;
            device.CPUName = "armv4i";
            device.OSVersion = "500";
            return device;
        }

        public void TerminateProcess(uint handle)
        {
        }

        /// <summary>
        /// Holds the error code from the most recent StartProcess call, which GetProcessExitCode
        /// reports as the code.
        /// </summary>
        uint errnum;

        /// <summary>
        /// The reported code is the error stored by the most recent StartProcess, 0 after a
        /// successful start, and the method returns true in every case.
        /// </summary>
        public bool GetProcessExitCode(int handle, out int code)
        {
            code = (int)errnum;
            return true;
        }

        /// <summary>
        /// Returns 0 when CeCreateProcess succeeds, or the device's last error when it fails,
        /// rather than a process handle.
        /// </summary>
        public uint StartProcess(string Target, string Arguments)
        {
            errnum = 0;

            // Any target not starting with "wceload.exe" is run through \ProcessLauncher.exe with
            // the quoted target put before the arguments. For example, Target "\app.exe" with
            // Arguments "-x" becomes "\ProcessLauncher.exe" with "\"\app.exe\" -x". A null Target
            // throws NullReferenceException here.
            if (!Target.StartsWith("wceload.exe"))
            {
                Arguments = "\"" + Target + "\" " + Arguments;
                Target = @"\ProcessLauncher.exe";
            }

            PROCESS_INFO processInfo;
            // The wrapping above always produces a non-null Arguments string, so this null branch
            // is reached only for wceload.exe targets called with null Arguments.
            if (Arguments == null)
            {
                if (CeCreateProcess(Target, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0, 0, IntPtr.Zero
                    , IntPtr.Zero, IntPtr.Zero, out processInfo) == 0)
                {
                    errnum = CeGetLastError();
                }
            }
            else
            {
                if (CeCreateProcess(Target, Arguments, IntPtr.Zero, IntPtr.Zero, 0, 0, IntPtr.Zero
                    , IntPtr.Zero, IntPtr.Zero, out processInfo) == 0)
                {
                    errnum = CeGetLastError();
                }
            }

            return errnum;
        }

        /// <summary>
        /// Create a directory in the device.
        /// </summary>
        /// <param name="DestinationDir">Directory you want to create.</param>
        public void CreateDirectory(string DestinationDir)
        {
            CeCreateDirectory(DestinationDir, 0);
        }

        /// <summary>
        /// Get file attributes in the device.
        /// </summary>
        /// <param name="DestinationDir">File you need information about.</param>
        /// <param name="fileAttributes">Returs the file attributes of the file. E.g. Read-only.</param>
        /// <param name="l">Size of the file; always returned as zero.</param>
        public void GetFileInfo(string DestinationDir, out FileAttributes fileAttributes, out UInt64 l)
        {
            l = 0;
            fileAttributes = 0;
            try
            {
                // The attribute bits are cast to FileAttributes. The native failure value
                // 0xFFFFFFFF becomes -1 after the int cast and is turned into 0, so a missing file
                // and a file with no attributes both report 0.
                fileAttributes = (FileAttributes)(int)CeGetFileAttributes(DestinationDir);
                if (fileAttributes == (FileAttributes)(-1)) fileAttributes = 0;
            }
            catch (Exception e)
            {
                // Only a COMException is turned into GxNoSuchFileException; any other exception is
                // swallowed and leaves both outputs at 0.
                if (e is System.Runtime.InteropServices.COMException)
                {
                    throw new GxNoSuchFileException();
                }
            }
        }

        /// <summary>
        /// Connect to the device synchronously.
		/// This method will connect the specified device given as parameter.
        /// </summary>
        /// <param name="device">Device we are to connect to.</param>
        /// <returns>True if we are connected. False, if there were any error connecting to the device.</returns>
        public virtual bool ConnectDevice(Device device)
        {
            // Builds a blocking connect on top of the asynchronous path. The two handlers set
            // m_connected or m_killThread, Connect(false, 2) starts the worker, and the loop
            // sleeps 1 ms at a time until either flag is set. Each call subscribes the handlers
            // again. Only exceptions thrown on this thread, such as those from Connect, are caught
            // here; failures inside InitThreadProc happen on the worker thread.
            try
            {
                //Assign asynchronous connected event
                this.RAPIConnected += new RAPIConnectedHandler(ConnManRAPI_RAPIConnected);
                //Assign asynchronous time-out
                this.RAPIAsynchronousTimeout += new RAPIAsynchronousConnectTimeoutHandler(ConnManRAPI_RAPIAsynchronousTimeout);
                //Connect asynchronously...
                this.Connect(false, 2);
                //Give it some timeto process...
                while (!this.m_connected && !this.m_killThread)
                {
                   // With TimeoutSeconds 2, the worker's counter runs out on its tenth 250 ms
                   // wait, so this loop ends after about 2.5 seconds if no connection is made.
                   Thread.Sleep(1);
                }
                return m_connected;
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Raised by InitThreadProc on timeout; it ends ConnectDevice's polling loop.
        /// </summary>
        private void ConnManRAPI_RAPIAsynchronousTimeout()
        {
            this.m_killThread = true;
        }

        /// <summary>
        /// Raised on the worker thread, or on the caller's thread for a blocking Connect; it only
        /// sets the flag that ConnectDevice polls.
        /// </summary>
        private void ConnManRAPI_RAPIConnected()
        {
            this.m_connected = true;
        }

        /// <summary>
        /// Connect to the device.<br/>
        /// This method will do a connection to the device.
        /// </summary>
        /// <param name="WaitForInit">Boolean parameter. Wait until we are connected or not.</param>
        /// <param name="TimeoutSeconds">If waiting, timeout for connection.<br/>
        /// TimeoutSeconds==-1, wait forever.<br/>
        /// TimeoutSeconds>0, timeout.</param>
        public void Connect(bool WaitForInit, int TimeoutSeconds)
        {
            // TimeoutSeconds is stored for InitThreadProc and has no effect on the blocking path.
            // With WaitForInit true, CeRapiInit blocks; a nonzero HRESULT is thrown as an
            // exception after CeRapiGetError is called, and otherwise RAPIConnected is raised on
            // the caller's thread.
            int iResult = 0;
            this.m_timeout = TimeoutSeconds;
            if (WaitForInit)
            {
                iResult = CeRapiInit();
                if (iResult != 0)
                {
                    CeRapiGetError();
                    Marshal.ThrowExceptionForHR(iResult);
                }
                lock (this)
                {
                    m_connected = true;
                }
                if (this.RAPIConnected != null)
                {
                    this.RAPIConnected();
                }
                return;
            }
            // On the asynchronous path, cbSize is filled before CeRapiInitEx is called. The named
            // event is auto-reset and starts unsignaled, since bManualReset and bInitialState are
            // 0, and its handle goes into m_ri for the worker to wait on.
            this.m_ri = new RAPIINIT();
            this.m_ri.cbSize = Marshal.SizeOf(this.m_ri);
            this.m_ri.hrRapiInit = this.m_InitResult;
            this.m_hInitEvent = CreateEvent(IntPtr.Zero, 0, 0, "OpenNETCF.RAPI");
            if (m_hInitEvent == (IntPtr)INVALID_HANDLE_VALUE)
            {
                throw new System.Exception("Failed to Initialize RAPI");
            }
            this.m_ri.heRapiInit = m_hInitEvent;
            iResult = CeRapiInitEx(ref this.m_ri);
            if (iResult != 0)
            {
                Marshal.ThrowExceptionForHR(iResult);
            }
            // Connect returns right after this, and RAPIConnected or RAPIAsynchronousTimeout is
            // later raised on this worker thread rather than on the caller's.
            this.m_initThread = new Thread(new ThreadStart(this.InitThreadProc));
            this.m_initThread.Name = "ConnManRAPI";
            this.m_initThread.Start();
        }

        int m_InitResult;
        
        bool m_killThread = false;
      
        void InitThreadProc()
        {
            int iResult = 0;
            // Counts 250 ms waits. TimeoutSeconds 2 gives 8, and the post-decrement test fails for
            // 8 down to 0 and succeeds at -1, so the timeout fires on the tenth pass, about 2.5 s.
            // TimeoutSeconds 0 fires on the second pass, and any negative value never times out.
            int timeout = m_timeout * 4;
            bool InfiniteTimeout = (timeout < 0);
            do
            {
                // Checked before each wait, so setting m_killThread stops the loop within one 250
                // ms pass.
                if (m_killThread)
                    return;
                iResult = WaitForSingleObject(this.m_ri.heRapiInit, 250);
                if (iResult == WAIT_FAILED || iResult == (int)WAIT_ABANDONED)
                {
                    throw new System.Exception("Failed to Initialize RAPI");
                }
                // The timeout test runs after the wait even when the wait succeeded, so an event
                // signaled on the final pass is still treated as a timeout.
                if (!InfiniteTimeout && timeout-- < 0)
                {
                    if (this.RAPIAsynchronousTimeout != null)
                    {
                        this.RAPIAsynchronousTimeout();
                    }
                    return;
                }
            }
            while (iResult != (int)WAIT_OBJECT_0);

            // Exceptions thrown here, or in the loop above, occur on the worker thread, outside
            // any try in Connect or ConnectDevice.
            if (this.m_InitResult != 0)
            {
                Marshal.ThrowExceptionForHR(this.m_InitResult);
            }
            lock (this)
            {
                this.m_connected = true;
            }
            if (this.RAPIConnected != null)
            {
                this.RAPIConnected();
            }
            CloseHandle(m_hInitEvent);
        }

        /// <summary>
        /// Verify if the timestamps of both files differ.
        /// </summary>
        /// <param name="file">Desktop file.</param>
        /// <param name="fullDestFile">Device file.</param>
        /// <returns>True if the device file time differs from the desktop one.</returns>
        public bool NewerFile(string file, string fullDestFile)
        {
            // A missing or unreadable device file gives DateTime.MinValue, whose year differs, so
            // the file counts as changed. Otherwise the UTC time that SendFile stored is compared
            // with the desktop file's UTC write time, field by field down to the second. A device
            // second exactly one less than the desktop second still counts as equal: 10:00:05
            // against 10:00:06 returns false.
            DateTime dest = GetDeviceFileTime(fullDestFile, RAPIFileTime.LastModifiedTime);
            DateTime src = System.IO.File.GetLastWriteTimeUtc(file);
            if (dest.Year != src.Year ||
                dest.Month != src.Month ||
                dest.Day != src.Day ||
                dest.Hour != src.Hour ||
                dest.Minute != src.Minute ||
                (dest.Second != src.Second && dest.Second + 1 != src.Second))
                return true;
            return false;
        }

        public void SendFile(string file, string fullDestFile)
        {
            IntPtr filehandle = IntPtr.Zero;
            FileStream filestream;

            int bytesread = 0, byteswritten = 0, totalbytes = 0;
            byte[] filedata = new byte[4096];

            // CREATE_ALWAYS replaces any existing device file, and share mode 0 keeps the handle
            // exclusive while it is being written.
            filehandle = CeCreateFile(fullDestFile, GENERIC_WRITE, 0, 0, CREATE_ALWAYS, FILE_ATTRIBUTE_NORMAL, 0);
            if (filehandle == (IntPtr)INVALID_HANDLE_VALUE)
            {
                throw new System.Exception("Could not create remote file");
            }
            else
            {
                using (filestream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    // The first read uses totalbytes, still 0, as the buffer offset, while later
                    // reads pass 0 directly. An empty source returns 0 here, so an empty device
                    // file is created and its times are still set.
                    bytesread = filestream.Read(filedata, totalbytes, filedata.Length);
                    while (bytesread > 0)
                    {
                        totalbytes += bytesread;
                        // A failed write closes the device handle before throwing; the using block
                        // closes the local stream.
                        if (CeWriteFile(filehandle, filedata, bytesread, ref byteswritten, 0) == 0)
                        {
                            CeCloseHandle(filehandle);
                            throw new System.Exception("Could not write to remote file");
                        }
                        else
                        {
                            try
                            {
                                // A read exception is treated as end of input, which ends the loop
                                // with whatever has already been written.
                                bytesread = filestream.Read(filedata, 0, filedata.Length);
                            }
                            catch (Exception)
                            {
                                bytesread = 0;
                            }
                        }
                    }
                }
                CeCloseHandle(filehandle);

                // Each SetDeviceFileTime call reopens the file by name, which is why the write
                // handle is closed first. All three times are converted to UTC: creation and last
                // write come from the local file, and last access is the current time.
                this.SetDeviceFileTime(fullDestFile, RAPIFileTime.CreateTime, System.IO.File.GetCreationTime(file).ToUniversalTime());
                this.SetDeviceFileTime(fullDestFile, RAPIFileTime.LastAccessTime, DateTime.Now.ToUniversalTime());
                this.SetDeviceFileTime(fullDestFile, RAPIFileTime.LastModifiedTime, System.IO.File.GetLastWriteTime(file).ToUniversalTime());
            }
        }

        /// <summary>
        /// Receive a file from the device.
        /// </summary>
        /// <param name="deviceFile">File to fetch from the device.</param>
        /// <param name="desktopFile">File to download to.</param>
        public void ReceiveFile(string deviceFile, string desktopFile)
        {
            // Opens the device file for reading only, with no sharing, and replaces any desktop
            // file of the same name. Reads go in 4096-byte chunks until CeReadFile reports 0 bytes
            // read.
            IntPtr filehandle = IntPtr.Zero;
            FileStream filestream;
            int bytesread = 0;
            byte[] filedata = new byte[4096];

            filehandle = CeCreateFile(deviceFile, GENERIC_READ, 0, 0, OPEN_EXISTING, 128, 0);

            if (filehandle == (IntPtr)INVALID_HANDLE_VALUE)
            {
                throw new System.Exception("Could not open remote file");
            }

            filestream = new FileStream(desktopFile, FileMode.Create, FileAccess.Write);

            CeReadFile(filehandle, filedata, 4096, ref bytesread, 0);
            while (bytesread > 0)
            {
                filestream.Write(filedata, 0, bytesread);
                // A read failure closes both handles and throws, leaving the partly written
                // desktop file in place.
                if (CeReadFile(filehandle, filedata, 4096, ref bytesread, 0) == 0)
                {
                    CeCloseHandle(filehandle);
                    filestream.Close();
                    throw new System.Exception("Failed to read device data");
                }
            }

            CeCloseHandle(filehandle);
            filestream.Flush();
            filestream.Close();
        }

        /// <summary>
        /// Remove a file from the device.
        /// </summary>
        /// <param name="deviceFile">File to remove.</param>
        public void RemoveFile(string deviceFile)
        {
            CeDeleteFile(deviceFile);
        }

        /// <summary>
        /// Get a file time.
        /// </summary>
        /// <param name="FileName">File to use.</param>
        /// <param name="DesiredTime">Type of timestamp you wish to retrieve.</param>
        /// <returns>Tiempo del archivo.</returns>
        public DateTime GetDeviceFileTime(string FileName, RAPIFileTime DesiredTime)
        {
            // Each case passes t1 in the slot for the requested time and t2 in both other slots,
            // so t1 ends up holding only the requested FILETIME.
            IntPtr hFile = IntPtr.Zero;

            // RAPI docs indicate that FILE_SHARE_READ|FILE_SHARE_WRITE is not supported so the file must be opened either for reads or for writes
            //   see http://msdn2.microsoft.com/en-us/library/aa508988.aspx
            hFile = CeCreateFile(FileName, GENERIC_WRITE, FILE_SHARE_READ, 0, OPEN_EXISTING, 0, 0);
            // DateTime.MinValue is returned here when the file cannot be opened, and also when
            // CeGetFileTime fails or the RAPIFileTime value is unknown.
            if (hFile == (IntPtr)INVALID_HANDLE_VALUE)
            {
                return DateTime.MinValue;
            }

            Int64 t1 = 0, t2 = 0;
            switch (DesiredTime)
            {
                case RAPIFileTime.CreateTime:
                    if (CeGetFileTime(hFile, ref t1, ref t2, ref t2) == 0)
                    {
                        CeCloseHandle(hFile);
                        return DateTime.MinValue;
                    }
                    break;
                case RAPIFileTime.LastAccessTime:
                    if (CeGetFileTime(hFile, ref t2, ref t1, ref t2) == 0)
                    {
                        CeCloseHandle(hFile);
                        return DateTime.MinValue;
                    }
                    break;
                case RAPIFileTime.LastModifiedTime:
                    if (CeGetFileTime(hFile, ref t2, ref t2, ref t1) == 0)
                    {
                        CeCloseHandle(hFile);
                        return DateTime.MinValue;
                    }
                    break;
                default:
                    return DateTime.MinValue;
            }
            CeCloseHandle(hFile);

            // Converts through the implicit long-to-SYSTEMTIME operator, using the desktop
            // FileTimeToSystemTime, and then to DateTime. The result's Kind is Unspecified, but
            // its value is whatever the device stored, which is UTC when SendFile wrote it.
            return (DateTime)(SYSTEMTIME)t1;
        }


        /// <summary>
        /// Set a file time.
        /// </summary>
        /// <param name="FileName">File to use.</param>
        /// <param name="DesiredTime">Type of timestamp you wish to modify.</param>
        /// <param name="NewTime">New time to use.</param>
        public void SetDeviceFileTime(string FileName, RAPIFileTime DesiredTime,
            DateTime NewTime)
        {
            IntPtr hFile = IntPtr.Zero;

            // RAPI docs indicate that FILE_SHARE_READ|FILE_SHARE_WRITE is not supported so the file must be opened either for reads or for writes
            //   see http://msdn2.microsoft.com/en-us/library/aa508988.aspx
            hFile = CeCreateFile(FileName, GENERIC_WRITE, FILE_SHARE_READ, 0, OPEN_EXISTING, 0, 0);
            // If the file cannot be opened, nothing is changed and no error is reported.
            if (hFile != (IntPtr)INVALID_HANDLE_VALUE)
            {
                // NewTime loses its milliseconds in the SYSTEMTIME constructor and is turned into
                // a FILETIME by the desktop SystemTimeToFileTime. Only the slot matching
                // DesiredTime receives FileTime; the other two are given the zero held in
                // NullTime.
                Int64 FileTime = (Int64)(new SYSTEMTIME(NewTime));
                Int64 NullTime = 0;
                switch (DesiredTime)
                {
                    case RAPIFileTime.CreateTime:
                        if (CeSetFileTime(hFile, ref FileTime, ref NullTime, ref NullTime) == 0)
                        {
                            CeCloseHandle(hFile);
                        }
                        break;
                    case RAPIFileTime.LastAccessTime:
                        if (CeSetFileTime(hFile, ref NullTime, ref FileTime, ref NullTime) == 0)
                        {
                            CeCloseHandle(hFile);
                        }
                        break;
                    case RAPIFileTime.LastModifiedTime:
                        if (CeSetFileTime(hFile, ref NullTime, ref NullTime, ref FileTime) == 0)
                        {
                            CeCloseHandle(hFile);
                        }
                        break;
                }
                CeCloseHandle(hFile);
            }
        }

        public enum RAPIFileTime : short
        {
            CreateTime = 1,
            LastModifiedTime = 2,
            LastAccessTime = 3
        }

        /// <summary>
        /// Read register try.
        /// </summary>
        /// <param name="regkey">Registry path.</param>
        /// <param name="idevice">Device.</param>
        /// <returns>String</returns>
        public string ReadRegKey(string regkey, Object idevice)
        {
            UInt32 iKey = 0;
            UInt32 retval;
            int type;
            int size;
            UInt32 hKey;
            string b;
            int me;

            // Parses "ROOT\sub\key\Value": the text before the first backslash picks the root,
            // case-insensitively; the text between the first and last backslash is the subkey; the
            // text after the last backslash is the value name. For example, "HKLM\Software\X\Ver"
            // gives root HKLM, subkey "Software\X" and value "Ver". With no backslash, or only one
            // as in "HKLM\Ver", the result is "".
            int MAX_PATH = regkey.IndexOf('\\');
            if (MAX_PATH == -1) return "";

            string a = regkey.Substring(0, MAX_PATH);
            a = a.ToUpper();
            b = a;
            // An unrecognised root prefix leaves iKey at 0, which is passed on unchanged.
            switch (b)
            {
                case "HKCR":
                    iKey = GENERIC_READ;
                    break;
                case "HKCU":
                    iKey = 0x80000001;
                    break;
                case "HKLM":
                    iKey = 0x80000002;
                    break;
                case "HKU":
                    iKey = 0x80000003;
                    break;
            }

            me = regkey.LastIndexOf('\\');
            if (me != -1 && me > MAX_PATH)
            {
                String strpath = regkey.Substring(MAX_PATH + 1, me - MAX_PATH - 1);
                String strName = regkey.Substring(me + 1);

                try
                {
                    // open the key
                    type = 0;
                    // At most 256 bytes of value data are requested. On success all 256 bytes of
                    // the buffer are decoded with Encoding.Default, whatever size or type the
                    // query returned.
                    Byte[] data = new byte[256];
                    size = data.Length;

                    if ((retval = CeRegOpenKeyEx(iKey, strpath, 0, 0x0001, out hKey)) == 0)
                    {
                        if ((retval = CeRegQueryValueEx(hKey, strName, 0, ref type, data, ref size)) == 0)
                        {
                            return System.Text.Encoding.Default.GetString(data);
                        }
                    }
                    CeRegCloseKey(hKey);
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }

            // A parse failure, a failed open or query, or a caught FileNotFoundException all end
            // here with an empty string.
            return "";
        }

    }

}
