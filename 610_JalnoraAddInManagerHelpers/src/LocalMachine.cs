/*
 * Caches facts about the local machine in one lazily created instance: machine name, user name and
 * the APPDATA folder are read once in the constructor, while DiskSerial is fetched on first use.
 * The serial comes from a WMI query for the volume serial number of the current directory's drive.
 * It falls back to an MD5 hex digest of the machine name when that value is missing or the query
 * throws.
 */
using System;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
using System.Management;

namespace Jalnora.AddInManager.Helpers
{
    public class LocalMachine
    {
        public static readonly int WAIT_ONE_TIME = 5000;
        /// <summary>
        /// Read only in the constructor, so changing it after Instance has been built has no
        /// effect.
        /// </summary>
        public static string AppDataEnvVar = "APPDATA";

        private static LocalMachine _Instance = null;
        private static Semaphore _ConstructorSerializer = new Semaphore(1, 1);

        private string _DiskSerial;

        public static LocalMachine Instance
        {
            get
            {
                // On a 5000 ms timeout nothing is built and the current _Instance is returned,
                // which is null before the first build.
                if (_ConstructorSerializer.WaitOne(WAIT_ONE_TIME))
                {
                    if (_Instance == null)
                        _Instance = new LocalMachine();
                    _ConstructorSerializer.Release();
                }
                return _Instance;
            }
        }

        public string UserName
        {
            get;
            private set;
        }

        public string MachineName
        {
            get;
            private set;
        }

        public string DiskSerial
        {
            get
            {
                // Recomputed while the cached value is null or empty, so an empty result is
                // fetched again on the next read.
                if (String.IsNullOrEmpty(this._DiskSerial))
                {
                    this._DiskSerial = GetDiskSerial();
                }
                return this._DiskSerial;
            }
        }

        public string AppDataPath
        {
            get;
            private set;
        }

        private LocalMachine()
        {
            MachineName = Environment.MachineName;
            UserName = Environment.UserName;
            AppDataPath = Environment.GetEnvironmentVariable(AppDataEnvVar);
        }

        private string GetDiskSerial()
        {
            string disk_serial = String.Empty;
            try
            {
                // The first character of the current directory is taken as the drive letter:
                // C:\Work gives the WMI path win32_logicaldisk.deviceid="C:".
                string drive = Environment.CurrentDirectory.Substring(0, 1);
                ManagementObject dsk = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
                if (dsk != null && dsk["VolumeSerialNumber"] != null)
                {
                    disk_serial = dsk["VolumeSerialNumber"].ToString();
                }
                else
                {
                    disk_serial = this.CalculateMD5Hash(MachineName);
                }
            }
            catch (Exception e)
            {
                Logger.LoggerInstance.LogException(e, "Jalnora.AddInManager.Helpers.LocalMachine.GetDiskSerial()");
                disk_serial = this.CalculateMD5Hash(MachineName);
            }

            return disk_serial;
        }

        private string CalculateMD5Hash(string input)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // ASCII encoding turns any non-ASCII character into '?' before hashing. The 16-byte
            // digest is written as two uppercase hex digits per byte, a 32-character string.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }


        public CompletedEventHandler DiskObserver_Completed { get; set; }
        
    }
}
