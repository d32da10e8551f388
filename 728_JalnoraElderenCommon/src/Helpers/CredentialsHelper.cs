/*
 * Obtains the account credentials used for cloud operations. Storage and the dialog are delegated
 * to CredentialsManager, and the user is prompted when the UI environment is available. The many
 * GetEldeRenAccountCredentials overloads all narrow to the four-argument version, which reads the
 * stored credential and prompts only when needed. The name/token overloads then pass that
 * credential back to CredentialsManager to split it. The class also holds the current cloud
 * session and builds account sign-up and recovery URIs from user settings.
 */
using System;
using System.Diagnostics;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Security;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Helpers
{
	public class CredentialsHelper
	{
		/// <summary>
		/// Matches the four-argument AskCredentials overload, so that overload can be handed to the
		/// UI environment's Invoke along with its out parameters.
		/// </summary>
		private delegate bool AskCredentialsDelegate4params(out Credential credential, bool alwaysPrompt, out bool canceledDlg, CredentialsDialogSettings settings);

		private const string CREATE_USER_URI_CONFIG = "ObroLioCreateUserURI";
		private const string RECOVER_USER_URI_CONFIG = "ObroLioForgotPasswordURI";

        /// <summary>
        /// Static and shared by all callers; GetSessionId returns null until it is set.
        /// </summary>
        internal static ICloudSession CloudSession { get; set; }

        internal string GetSessionId()
        {
            if( CloudSession != null)
            {
                return CloudSession.Id;
            }
            return null;
        }
        
		internal static Credential GetEldeRenAccountCredentials()
		{
            return GetEldeRenAccountCredentials(true);
		}

        internal static bool GetEldeRenAccountCredentials(Credential credential, out string userName, out string userPassword)
        {
            return CredentialsManager.GetEldeRenAccountCredentials(credential, out userName, out userPassword);
        }
   

        internal static Credential GetEldeRenAccountCredentials(bool askCredentials, bool alwaysPrompt)
        {
            bool canceled;
            return GetEldeRenAccountCredentials(askCredentials, alwaysPrompt, out canceled, DefaultSettings());
        }
        
        internal static Credential GetEldeRenAccountCredentials(bool askCredentials)
        {
            return GetEldeRenAccountCredentials(askCredentials, false);
        }
		
		internal static Credential GetEldeRenAccountCredentials(bool askCredentials, bool alwaysPrompt, out bool canceledDlg)
        {
            return GetEldeRenAccountCredentials(askCredentials, alwaysPrompt, out canceledDlg, DefaultSettings());
        }
		
        /// <summary>
        /// The stored credential is returned as it is unless three things hold: askCredentials is
        /// set, a prompt is needed (alwaysPrompt, or nothing stored), and the UI environment
        /// exists.
        /// </summary>
        internal static Credential GetEldeRenAccountCredentials(bool askCredentials, bool alwaysPrompt, out bool canceledDlg, CredentialsDialogSettings settings)
        {
            Credential credential = CredentialsManager.GetEldeRenAccountCredentials();
            canceledDlg = false;
            if (askCredentials && (alwaysPrompt || (credential == null) ) && UIServices.IsEnvironmentAvailable)
            {
                // Invoke takes its parameters as an array, so the out values come back through it:
                // index 0 holds the credential and index 2 the cancel flag.
                object[] args = { credential, alwaysPrompt, null, settings /* OUT */ };
                bool result = (bool)UIServices.Environment.Invoke(new AskCredentialsDelegate4params(AskCredentials), args);
                if (result)
                {
                    credential = args[0] as Credential;
                    canceledDlg = (bool)args[2];
                }
                else
                {
                    // A false result from the dialog counts as cancelled and keeps the stored
                    // credential.
                    canceledDlg = true;
                }
            }
            return credential;
        }
        
		internal static bool GetEldeRenAccountCredentials(out string userName, out string oauthToken)
        {
            return GetEldeRenAccountCredentials(true, out userName, out oauthToken);
        }
        /// <summary>
        /// With askCredentials false, only a stored credential is used.
        /// </summary>
        internal static bool GetEldeRenAccountCredentials(bool askCredentials, out string userName, out string oauthToken)
        {
            return CredentialsManager.GetEldeRenAccountCredentials(GetEldeRenAccountCredentials(askCredentials), out userName, out oauthToken);
        }

		public static void AskEldeRenAccountCredentials()
		{
			Credential credential;
			bool canceledDlg;
			AskEldeRenAccountCredentials(true, out credential, out canceledDlg);
		}

	    public static bool SaveEldeRenAccountCredential(string userName, string userPassword, bool persist)
	    {
            return CredentialsManager.SaveCredential(CredentialsManager.OBROLIO_CREDENTIAL_TARGET, userName, userPassword, persist);
	    }

	    internal static bool AskEldeRenAccountCredentials(bool prompt, out Credential credential, out bool canceledDlg)
	    {
	        return CredentialsManager.AskEldeRenAccountCredentials(UIServices.Environment.MainWindow, prompt, out credential, out canceledDlg, DefaultSettings());
	    }

	    internal static bool AskCredentials(out Credential credential)
		{
			return AskCredentials(out credential, false);
		}

		internal static bool AskCredentials(out Credential credential, bool alwaysPrompt)
		{
			bool canceledDlg;
			return AskCredentials(out credential, alwaysPrompt, out canceledDlg, DefaultSettings());
		}

        internal static bool AskCredentials(out Credential credential, bool alwaysPrompt, out bool canceledDlg, CredentialsDialogSettings settings)
        {
            return CredentialsManager.AskEldeRenAccountCredentials(UIServices.Environment.MainWindow, alwaysPrompt, out credential, out canceledDlg, settings );
        }
		
		/// <summary>
		/// Returns a fresh settings object on each call, so a caller can change it without
		/// affecting others.
		/// </summary>
		public static CredentialsDialogSettings DefaultSettings()
		{
			return new CredentialsDialogSettings
						{
							Name = Messages.GXaccountAuthenticationCaption,
							Message = Messages.GXaccountAuthenticationMessage
						};
		}

		/// <summary>
		/// The base URI comes from the ObroLioCreateUserURI user setting, and the user name is
		/// appended as a query when one is given.
		/// </summary>
		private static void CreateEldeRenAccount(string user)
		{
            UriBuilder uri = new UriBuilder(ConfigurationHelper.GetUserSetting(CREATE_USER_URI_CONFIG, string.Empty));
			AppendUser(uri, user);
			Process.Start(uri.Uri.ToString());
		}

		private static void ForgotEldeRenAccount(string user)
		{
            UriBuilder uri = new UriBuilder(ConfigurationHelper.GetUserSetting(RECOVER_USER_URI_CONFIG, string.Empty));
			Process.Start(uri.Uri.ToString());
		}

		private static void AppendUser(UriBuilder uri, string user)
		{
			if (!string.IsNullOrEmpty(user))
			{
				// Replaces any query already in the URI with a single escaped user parameter, e.g.
				// "a b" becomes user=a%20b.
				uri.Query = string.Format("user={0}", Uri.EscapeDataString(user));
			}
		}
	}
}
