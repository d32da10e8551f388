using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.XPath;

namespace PelnoDor.Protection.DCOM
{
    public class DcomProtectionHelper
    {
        const string DLL_NAME = "ProtRun.dll";

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        static DcomProtectionHelper()
        {
            var path = new Uri(typeof(DcomProtectionHelper).Assembly.CodeBase).LocalPath;
            var dllDirectory = System.IO.Path.GetDirectoryName(path);
            var params_process = Environment.Is64BitProcess ? "\\x64\\" : "\\x86\\";
            LoadLibrary(dllDirectory + params_process + DLL_NAME);
        }
        
        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "Config2")]
        public static extern void Config(
            int type,
            string serverName,
            string domain,
            string user,
            string password
        );

        [DllImportAttribute(DLL_NAME, EntryPoint = "Config")]
        public static extern void ConfigServer(int type, string serverName);

        [DllImportAttribute(DLL_NAME, EntryPoint = "StartProtBatch")]
        public static extern int StartProt(byte intProd, byte intVer);

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetCurrentCopies")]
        public static extern int GetCurrentCopies();

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetRemainDays")]
        public static extern int GetRemainDays();

        [DllImportAttribute(DLL_NAME, EntryPoint = "EndProt")]
        public static extern int EndProt();

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetLastErrorCode")]
        public static extern int GetLastErrorCode();

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetLastErrorText")]
        [return: MarshalAs(UnmanagedType.LPStr)]
        public static extern string GetLastErrorText();

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetUnassignedUsers3")]
        public static extern int GetUnassignedUsers(byte intProd, byte intVer);

        [DllImportAttribute(DLL_NAME, EntryPoint = "IsNominatedUser")]
        public static extern int IsNominatedUser(byte intProd, byte intVer, [MarshalAs(UnmanagedType.LPStr)] string user);

        [DllImportAttribute(DLL_NAME, EntryPoint = "AddNominatedUser")]
        public static extern int AddNominatedUser(byte intProd, byte intVer, [MarshalAs(UnmanagedType.LPStr)] string user);

        [DllImportAttribute(DLL_NAME, EntryPoint = "RemoveNominatedUser")]
        public static extern int RemoveNominatedUser(byte intProd, byte intVer, [MarshalAs(UnmanagedType.LPStr)] string user);
        
        [DllImportAttribute(DLL_NAME, EntryPoint = "Disconnect")]
        public static extern void Disconnect();

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetLicensesInformationUnicode2")]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static extern string GetLicensesInformation(byte intProd, byte intVer);

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetUsers")]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static extern string GetUsers(byte intProd, byte intVer);

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetUserCount")]
        public static extern int GetUserCount(byte intProd, byte intVer);

        [DllImportAttribute(DLL_NAME, EntryPoint = "GetSiteCode")]
        public static extern void GetSiteCode(byte intProd, byte intVer, [MarshalAs(UnmanagedType.LPStr)] StringBuilder siteCode);

        [DllImportAttribute(DLL_NAME, EntryPoint = "Authorize")]
        public static extern int Authorize(
            byte intProd, byte intVer,
            [MarshalAs(UnmanagedType.LPStr)] string siteCode,
            [MarshalAs(UnmanagedType.LPStr)] string licenseKey
        );

        [DllImportAttribute(DLL_NAME, EntryPoint = "Uninstall")]
        public static extern int Uninstall(byte intProd, byte intVer, byte count, [MarshalAs(UnmanagedType.LPStr)] StringBuilder uninstallCode);

    }

}
