using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Microsoft.Win32.SafeHandles;

namespace PelnoDor.Protection.DCOM
{
    public static class DcomAuthentication
    {
        public enum RpcAuthnLevel
        {
            Default = 0,
            None = 1,
            Connect = 2,
            Call = 3,
            Pkt = 4,
            PktIntegrity = 5,
            PktPrivacy = 6
        }

        public enum RpcImpLevel
        {
            Default = 0,
            Anonymous = 1,
            Identify = 2,
            Impersonate = 3,
            Delegate = 4
        }// #typedef enum tagRPC_C_IMP_LEVEL

        public enum EoAuthnCap
        {
            None = 0x00,
            MutualAuth = 0x01,
            StaticCloaking = 0x20,
            DynamicCloaking = 0x40,
            AnyAuthority = 0x80,
            MakeFullSIC = 0x100,
            Default = 0x800,
            SecureRefs = 0x02,
            AccessControl = 0x04,
            AppID = 0x08,
            Dynamic = 0x10,
            RequireFullSIC = 0x200,
            AutoImpersonate = 0x400,
            NoCustomMarshal = 0x2000,
            DisableAAA = 0x1000,
        }

        [DllImportAttribute("Ole32.dll", ExactSpelling = true, CallingConvention = CallingConvention.StdCall, PreserveSig = false)]
        private static extern void CoInitializeSecurity(IntPtr pVoid, int cAuthSvc, IntPtr asAuthSvc, IntPtr pReserved1, uint dwAuthnLevel, uint dwImpLevel, IntPtr pAuthList, uint dwCapabilities, IntPtr pReserved3);

        [System.Runtime.InteropServices.DllImport("ole32.dll")]
        private static extern int CoImpersonateClient();

        [System.Runtime.InteropServices.DllImport("ole32.dll")]
        private static extern int CoRevertToSelf();

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(string pszUsername, string pszDomain, string pszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LogonUser(String pszUsername,
            String pszDomain,
            String pszPassword,
            int dwLogonType,
            int dwLogonProvider,
            out SafeAccessTokenHandle phToken);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool CloseHandle(IntPtr handle);

        private static IntPtr userHandle = IntPtr.Zero;

        public static void Impersonate(string domain, string user, string password)
        {
            try
            {
                SafeAccessTokenHandle safeTokenHandle;
                bool returnValue = LogonUser(user, domain, password, 3, 0, out safeTokenHandle);
                if (false == returnValue)
                {
                    System.Console.WriteLine("Exception impersonating user, error code: " + Marshal.GetLastWin32Error());
                    return;
                }
                string authType = "WindowsAuthentication";
                WindowsIdentity wi = new WindowsIdentity(userHandle, authType);
                SafeAccessTokenHandle accessToken = WindowsIdentity.GetCurrent().AccessToken;
                WindowsIdentity.RunImpersonated(safeTokenHandle, delegate ()
                {
                    string name = WindowsIdentity.GetCurrent().Name;
                });
                System.Console.WriteLine("Main() windows identify after impersonation: " + WindowsIdentity.GetCurrent().Name);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Exception impersonating user: " + ex.Message);
            }

        }

        public static void Revert()
        {
            // Revert impersonation.
            CoRevertToSelf();

            // Free the identity handle received from LogonUser.
            if (userHandle != IntPtr.Zero)
                CloseHandle(userHandle);
        }

    }

}
