using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace PelnoDor.Protection.DCOM
{
    public class RunLevel
    {
        public const byte Full = 1;
        public const byte Beta = 3;
    }

    public class ErrorCode
    {
        public const int OK = 0;
        public const int UNKNOWN_FAIL = 31;
    }

    public class DcomAuthorizationHelper
    {
        const string DLL_NAME = "ProtAuth.dll";
        const int ERROR_TEXT_STRING_SIZE = 1000;


        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "SetLanguage1")]
        public static extern void SetLanguage(uint dwLCID);

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetConfig1")]
        public static extern int GetConfig(
            StringBuilder server
        );

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "SetConfig2")]
        public static extern void Config(
            int type,
            string server,
            string domain,
            string user,
            string password,
            bool save
        );

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetLicensesInformation_2")]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public static extern string GetLicensesInformation(int count, byte[] productList, byte[] versionList);

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "RegisterUpgrades1")]
        public static extern int RegisterUpgrades(
            int count,
            byte[] productList,
            byte[] versionList,
            StringBuilder codesList);

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "RegisterUpgrades_2")]
        public static extern int RegisterUpgrades(
            int count,
            byte[] productList,
            byte[] versionList,
            ushort[] licenseIdList,
            StringBuilder codesList);

        [System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetSiteCode1")]
		public static extern void GetSiteCode(byte intProd, byte intVer, StringBuilder siteCode);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "EncryptUserPass1")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public static extern string EncryptUserPass([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string text);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "Authorize")]
		public static extern int Authorize(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string siteCode,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string licenseKey);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "AuthorizeFromFile1")]
		public static extern int AuthorizeFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string encriptedSiteKey);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "UnInstall_3")]
		public static extern int Uninstall(byte productId, byte versionId, ushort count, StringBuilder uninstallCode);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetErrorText1")]
		public static extern void GetErrorText(int errorCode, StringBuilder errorDescription);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetProtectVersion1")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
		public static extern string GetProtectVersion();

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "IsUsingProtectionServer1")]
		public static extern bool IsUsingProtectionServer();

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetLogSettings1")]
		public static extern void GetLogSettings(out bool saveLog, out int logDest,
			StringBuilder fileName, out int fileMaxSize);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "SetLogSettings1")]
		public static extern void SetLogSettings(bool saveLog, int logDest,
			string fileName, int fileMaxSize);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetKeyInfo1")]
		public static extern bool GetKeyInfo(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string key,
			out int keyVersion, out int copies, out byte flags, out byte runLevel,
			out int days, out int runs,
			StringBuilder licenseId,
			StringBuilder licenseTo,
			out int startDateDay, out int startDateMonth, out int startDateYear,
			StringBuilder siteCode);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "StartProt1")]
		public static extern int StartProt(
			byte productID, byte versionID, byte runLevel, int checkElapse, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string userName, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] string machineId, 
			out int runId);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "CheckProt1")]
		public static extern bool CheckProt(int runId);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "EndProt1")]
		public static extern void EndProt(int runId);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetUsers")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
		public static extern string GetUsers(byte productId, byte versionId);

		[System.Runtime.InteropServices.DllImportAttribute(DLL_NAME, EntryPoint = "GetUserCount")]
		public static extern int GetUserCount(byte productId, byte versionId);

		public static string GetErrorText(int errorCode)
		{
			StringBuilder sb = new StringBuilder(ERROR_TEXT_STRING_SIZE);
			GetErrorText(errorCode, sb);
			string errorText = sb.ToString();
			return errorText;
		}

        public static string GetLastErrorText()
        {
            return GetErrorText(ErrorCode.OK);
        }
    }

    public class DcomProtectionClient : IProtectionClient
    {

        const byte PELNODOR_VERSION = 29;           // GWFLOW version
        const byte DCOM_PORT = 135;               // DCOM server port
        const int TIMEOUT = 500;
        static object s_Lock = new object();

        string serverHost = "";
        int serverPort = 0;
        string userDomain = "";
        string userId = "";
        string userPwd = "";
        List<LicenseInfo> licenses;

        public DcomProtectionClient(string serverHost, int serverPort, string userDomain, string userId, string userPwd)
        {
			this.serverHost = serverHost;
			this.serverPort = serverPort;
			this.userDomain = userDomain;
			this.userId = userId;
			this.userPwd = userPwd;

			DcomProtectionHelper.Config(1, this.serverHost, this.userDomain, this.userId, this.userPwd);
			licenses = new List<LicenseInfo>();
        }

        public void dispose()
        {
            DcomProtectionHelper.Disconnect();
        }

        public IEnumerable<LicenseInfo> getLicenses(int productId)
        {
            licenses.Clear();

            string xml = DcomProtectionHelper.GetLicensesInformation((byte)productId, PELNODOR_VERSION);
            if (string.IsNullOrEmpty(xml)) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());

            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);
            foreach (XPathNavigator license in document.CreateNavigator().Select("//LicensesInformation/License"))
            {
                LicenseInfo info = new LicenseInfo();
                licenses.Add(info);

                int value;
                string attr = license.GetAttribute("productId", "");
                if (int.TryParse(attr, out value)) info.ProductId = value;
                attr = license.GetAttribute("versionId", "");
                if (int.TryParse(attr, out value)) info.ProductVersion = value;
                attr = license.GetAttribute("runLevel", "");
                if (int.TryParse(attr, out value)) info.RunLevel = (short)value;

                attr = license.GetAttribute("remindRuns", "");
                if (int.TryParse(attr, out value))
                {
                    info.Runs = value;
                }
                attr = license.GetAttribute("validDays", "");
                if (int.TryParse(attr, out value)) info.Days = value - 1;
                attr = license.GetAttribute("remindDays", "");
                if (int.TryParse(attr, out value)) info.UsedDays = info.Days - value;
                attr = license.GetAttribute("validRuns", "");
                if (int.TryParse(attr, out value)) info.UsedRuns = value;

                attr = license.GetAttribute("copies", "");
                if (int.TryParse(attr, out value)) info.Copies = value;
                if (info.Copies > 0) info.UnassignedCopies = info.Copies - getNominatedUserCount(info.ProductId, info.ProductVersion); else info.UnassignedCopies = 0;
                DateTime date;
                attr = license.GetAttribute("startDate", "");
                if (DateTime.TryParse(attr, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) info.StartDate = date.AddDays(1);
                info.EndDate = info.StartDate.AddDays(info.Days);

                attr = license.GetAttribute("status", "");
                switch (attr)
                {
                    case "Authorized":
                        info.Status = LicenseStatus.Authorized;
                        break;
                    default:
                        info.Status = LicenseStatus.Unauthorized;
                        break;
                }
            }

            return licenses;
        }

        public string getSiteCode(int productId, int productVersion)
        {
            string siteCode;
            StringBuilder s = new StringBuilder(50);
            DcomProtectionHelper.GetSiteCode((byte)productId, (byte)productVersion, s);
            siteCode = s.ToString();
            if (string.IsNullOrEmpty(siteCode)) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());

            return siteCode;
        }

        public virtual string getSiteKey(int productId, int productVersion)
        {
            return "";
        }

        public void installLicense(int productId, int productVersion, string siteKey)
        {
            lock (s_Lock) {
                int res = DcomProtectionHelper.Authorize((byte)productId, (byte)productVersion, getSiteCode(productId, productVersion), siteKey);
                if (res > 0) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());
            }
        }

        public string uninstallLicense(int productId, int productVersion, int copies)
        {
            lock (s_Lock) {
                string uninstallCode;
                StringBuilder s = new StringBuilder(50);
                int res = DcomProtectionHelper.Uninstall((byte)productId, (byte)productVersion, (byte)copies, s);
                uninstallCode = s.ToString();
                if (res > 0 || string.IsNullOrEmpty(uninstallCode)) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());

                return uninstallCode;
            }
        }

        public IEnumerable<string> getNominatedUsers(int productId, int productVersion)
        {
            List<string> users = new List<string>();
            string userStr = DcomProtectionHelper.GetUsers((byte)productId, (byte)productVersion);
            if (!String.IsNullOrEmpty(userStr))
            {
                string[] res = Common.StringHelper.Split(userStr, "\\|", true);

                for (int i = 0; i < res.Length; i++)
                {
                    users.Add(res[i]);
                }
            }
            return users;
        }

        public bool isNominatedUser(int productId, int productVersion, string userId)
        {
            int isNominatedUser;
            lock (s_Lock) {
                isNominatedUser = DcomProtectionHelper.IsNominatedUser((byte)productId, (byte)productVersion, userId.Trim());
            }
            return (isNominatedUser != 0);
        }

        public void nominateUser(int productId, int productVersion, string userId)
        {
            lock (s_Lock) {
                int res = DcomProtectionHelper.AddNominatedUser((byte)productId, (byte)productVersion, userId.Trim());
                if (res == 0) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());
            }
        }

        public void nominateUsers(int productId, int productVersion, string[] users)
        {
            for (int i = 0; i < users.Length; i++)
            {
                nominateUser(productId, productVersion, users[i]);
            }
        }

        public void unNominateUser(int productId, int productVersion, string userId)
        {
            lock (s_Lock) {
                int res = DcomProtectionHelper.RemoveNominatedUser((byte)productId, (byte)productVersion, userId.Trim());
                if (res == 0) throw new ProtectionException(DcomProtectionHelper.GetLastErrorText());
            }
        }

        private int getNominatedUserCount(int productId, int productVersion)
        {
            return DcomProtectionHelper.GetUserCount((byte)productId, (byte)productVersion);
        }

    }

}
