/*
 * Routes credential saves and reads to one of two stores held in static fields. Saving picks the
 * persistent store when persist is true and the secure store otherwise, and a successful save
 * triggers the change notification for that target. Reading asks the secure store first and falls
 * back to the persistent store only when the first read returns false. The account helpers near
 * the end go through the same read and reset path with a fixed target name.
 */
using System;
using Jalnora.Common.Events;
using System.Windows.Forms;
using Jalnora.Common.Security.Credentials;
using Microsoft.Win32;
using Jalnora.Common.Helpers.Reflection;
using System.Runtime.CompilerServices;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Resources;

namespace Jalnora.Common.Security
{
    public static class CredentialsManager
    {
        private class DialogServiceAdapter : ICredentialsDialogService
        {
            /// <summary>
            /// Holds the target string given to the constructor.
            /// </summary>
            private string m_target;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DialogServiceAdapter(string target)
            {
                m_target = target;
            }

            private string Target
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return null; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ICredentialsDialog CreateDialog(CredentialsDialogSettings settings)
            {
				return null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void LoginFailed(string admin)
            {
            }
        }

        private static ICredentialsDialogService s_credentialsDialogService;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCredentialsService(ICredentialsDialogService service)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ICredentialsDialogService DefaultService(string target)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ResetCredential(string target)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveCredential(string target, string userName, string secureToken, bool persist)
        {
            // This local exists only to satisfy the out argument of the fuller overload; its value
            // is discarded and only the success flag is returned.
            Credential credential;
            return SaveCredential(target, userName, secureToken, persist, out credential);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveCredential(string target, string userName, string secureToken, bool persist, out Credential credential)
        {
            // The store's out parameter on the next call overwrites this value, so the caller
            // receives whatever credential the store produces. With NullCredentialsStore that is
            // null.
            credential = new Credential(target, userName, secureToken);
            // For example, persist true selects the DefaultCredentialsStore instance and persist
            // false selects the NullCredentialsStore instance. The same flag is also passed on to
            // the chosen store.
            ICredentialsStore store = persist ? s_persistentCredentialsStore : s_secureCredentialsStore;

            bool ok = store.SaveCredential(target, userName, secureToken, persist, out credential);
            // The notification follows a successful save only, so a failed save never announces a
            // change for the target.
            if (ok)
                OnCredentialChanged(target);
			return ok;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReadCredential(string target, out Credential credential)
        {
            // Because || short-circuits, the persistent store is queried only when the secure
            // store returns false. In that case its out value replaces the first one, so the
            // caller ends up with whatever the persistent store wrote, even if both stores fail.
            bool ok = (s_secureCredentialsStore.ReadCredential(target, out credential) || s_persistentCredentialsStore.ReadCredential(target, out credential));
            return ok;
        }

        private static EventHandler<EventArgs<string>> s_credentialChanged;

        internal static event EventHandler<EventArgs<string>> CredentialChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnCredentialChanged(string target)
        {
        }

        /// <summary>
        /// Static field initializers run in textual order during type initialization, so both store
        /// fields are assigned before any static method of this class can run.
        /// </summary>
        private static ICredentialsStore s_persistentCredentialsStore = new DefaultCredentialsStore();

        /// <summary>
        /// Every member reports success and hands back a null credential. A true result from this
        /// store therefore does not mean a credential exists, and callers must still check for
        /// null.
        /// </summary>
        private class NullCredentialsStore : ICredentialsStore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public NullCredentialsStore()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            bool ICredentialsStore.ReadCredential(string target, out Credential credential)
            {
                credential = null;
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            bool ICredentialsStore.ResetCredential(string target)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            bool ICredentialsStore.SaveCredential(string target, string userName, string secureToken, bool persist, out Credential credential)
            {
                credential = null;
                return true;
            }
        }

        /// <summary>
        /// As the secure store, this instance is consulted first by ReadCredential. It returns true
        /// with a null credential there, so the persistent store is not reached.
        /// </summary>
        private static ICredentialsStore s_secureCredentialsStore = new NullCredentialsStore();
        public static ICredentialsStore CredentialsStore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }


        /// <summary>
        /// This is the fixed target used by GetEldeRenAccountCredentials and
        /// ResetGeneXusAccountCredential.
        /// </summary>
        public static readonly string OBROLIO_CREDENTIAL_TARGET = "GeneXus Account";
        public static readonly string LEGACY_OBROLIO_CREDENTIAL_TARGET = "ObroLio - GeneXus account";

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetEldeRenAccountCredentials(Credential credential, out string userName, out string oauthToken)
        {

            // The credential is dereferenced without a check, so a null argument throws
            // NullReferenceException. Otherwise the method always returns true.
            userName = credential.UserName;
            oauthToken = credential.SecurePassword;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		internal static Credential GetEldeRenAccountCredentials() 
		{
            Credential credential;
			// A credential is returned whenever the read reports success, even if that credential
			// is null. Null is returned when both stores report failure.
			if(CredentialsManager.ReadCredential(OBROLIO_CREDENTIAL_TARGET, out credential))
                    return credential;

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Credential GetLegacyGeneXusAccountCredentials()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskEldeRenAccountCredentials(IWin32Window owner, bool alwaysPrompt, out Credential credential, out bool canceledDlg, CredentialsDialogSettings settings)
        {
            credential = null;
            canceledDlg = false;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ResetGeneXusAccountCredential()
        {
                // Resets the fixed account target through the general ResetCredential path.
                return CredentialsManager.ResetCredential(OBROLIO_CREDENTIAL_TARGET);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool AskCredentials(IWin32Window owner, string target, bool alwaysPrompt, out Credential credential, out bool canceledDlg, CredentialsDialogSettings settings)
        {
            credential = null;
            canceledDlg = false;
            return false;
        }

        /// <summary>
        /// This value comes from a helper call during type initialization. Any exception thrown
        /// there would surface as a TypeInitializationException on the first use of
        /// CredentialsManager.
        /// </summary>
        private static readonly string COMPANY = PayloadDecryption.InteropHelpers.DecryptString(992);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetAdmin(string target)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetUserName(string target)
        {
            return null;
        }
    }
}
