/*
 * Keeps one process-wide cloud sign-in session and calls remote login, logout, token-check and
 * new-user web services. The login methods build an encrypted request or an encoded password, call
 * a service, and read the XML or JSON reply into an AuthenticationResult. The GeneXus login path
 * also stores a SessionInfo as the shared current session. TryGetToken, Logout, IsLoggedIn and Id
 * read that session, and Id also compares it with the stored account credentials. Exceptions from
 * the service calls are caught, logged and turned into a false result.
 */
using System;
using System.Text;

namespace GeneXusAuthentication
{
    internal class GeneXusCloudSession : Jalnora.Elderen.Common.Helpers.ICloudSession
    {
        /// <summary>
        /// Read once from the lookup table when the type initializes; used only as the key for
        /// encrypting the email in RegisterNewUser.
        /// </summary>
        private static readonly string NewUserEncryptionKey = Localization2.StringLookup.JPLHRUjZhW(4356);
        /// <summary>
        /// Sent in both the login request and the new-user request.
        /// </summary>
        private static int ApplicationId = 1000;
        /// <summary>
        /// Created lazily by GetInstance and never reset.
        /// </summary>
        private static GeneXusCloudSession instance;
        /// <summary>
        /// Null means no one is logged in. A successful GeneXus login sets it, while Logout clears
        /// it and so does Id when the stored credentials do not match.
        /// </summary>
        private GeneXusCloudSession.SessionInfo currentSession;

        /// <summary>
        /// Private so the only instance is the one GetInstance creates.
        /// </summary>
        private GeneXusCloudSession()
        {
        }

        /// <summary>
        /// The first call creates the instance and registers it in CredentialsHelper.CloudSession,
        /// so shared helper code reaches this session through ICloudSession. Later calls return the
        /// same object without registering again.
        /// </summary>
        public static GeneXusCloudSession GetInstance()
        {
            if (instance == null)
            {
                instance = new GeneXusCloudSession();
                Jalnora.Elderen.Common.Helpers.CredentialsHelper.CloudSession = instance;
            }
            return instance;
        }

        private GeneXusCloudSession.SessionInfo GetCurrentSession()
        {
            return currentSession;
        }

        private void SetCurrentSession(GeneXusCloudSession.SessionInfo session)
        {
            currentSession = session;
        }

        /// <summary>
        /// Reuses the current session if the remote service accepts its token. Otherwise it falls
        /// back to logging in with stored credentials. The out value stays null when both fail.
        /// Each call makes at least one network request.
        /// </summary>
        internal bool TryGetToken(out string token)
        {
            // CheckTokenValid returns false at once for a null or empty token, without calling the
            // service.
            bool valid = (GetCurrentSession() != null && CheckTokenValid(GetCurrentSession().GetToken()));
            token = null;
            if (valid)
            {
                token = GetCurrentSession().GetToken();
            }
            else
            {
                Elderen.Win.Managers.StartPageManager.AuthenticationResult result;
                if (TryLoginStoredCredentials(out result))
                {
                    token = result.GetUserName();
                    valid = true;
                }
            }
            return valid;
        }

        /// <summary>
        /// Returns false with a null result when no credential is stored, and no service is
        /// contacted. On success, TryLoginGeneXus has also replaced the current session.
        /// </summary>
        internal bool TryLoginStoredCredentials(out Elderen.Win.Managers.StartPageManager.AuthenticationResult result)
        {
            bool success = false;
            result = null;
            Jalnora.Common.Security.Credential credential = Jalnora.Elderen.Common.Helpers.CredentialsHelper.GetEldeRenAccountCredentials();
            if (credential != null)
            {
                string userName;
                string password;
                Jalnora.Common.Security.CredentialsManager.GetEldeRenAccountCredentials(credential, out userName, out password);
                success = TryLoginGeneXus(userName, password, out result);
            }
            return success;
        }

        /// <summary>
        /// Uses the same stored credentials as TryLoginStoredCredentials but goes through the
        /// marketplace service, so the current session is left unchanged.
        /// </summary>
        internal bool TryLoginStoredMarketplaceCredentials(out Elderen.Win.Managers.StartPageManager.AuthenticationResult result)
        {
            bool success = false;
            result = null;
            Jalnora.Common.Security.Credential credential = Jalnora.Elderen.Common.Helpers.CredentialsHelper.GetEldeRenAccountCredentials();
            if (credential != null)
            {
                string userName;
                string password;
                Jalnora.Common.Security.CredentialsManager.GetEldeRenAccountCredentials(credential, out userName, out password);
                success = TryLoginMarketplace(userName, password, out result);
            }
            return success;
        }

        internal bool TryLoginGeneXus(string userName, string password, out Elderen.Win.Managers.StartPageManager.AuthenticationResult result)
        {
            bool success = false;
            result = null;
            // The user name and password are each encrypted before formatting. The whole formatted
            // request is encrypted again before it is sent.
            string request = string.Format(Localization2.StringLookup.JPLHRUjZhW(3638),
                Jalnora.Common.Configuration.WebServicesHelper.EncryptForObroLio2(userName),
                Jalnora.Common.Configuration.WebServicesHelper.EncryptForObroLio2(password),
                ApplicationId);
            // Captured before a successful login replaces the session, so the earlier token can
            // still be logged out afterwards.
            SessionInfo previousSession = GetCurrentSession();
            try
            {
                Elderen.Win.ObroLioLogin.gxwsidelogin loginService = new Elderen.Win.ObroLioLogin.gxwsidelogin();
                string response = loginService.Execute(Jalnora.Common.Configuration.WebServicesHelper.EncryptForObroLio2(request));
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.LoadXml(Jalnora.Common.Configuration.WebServicesHelper.DecryptFromObroLio2(response));
                // If the reply has no error-code node, the method returns false without showing
                // any message.
                System.Xml.XmlNode errorNode = document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(3894));
                if (errorNode != null)
                {
                    int errorCode;
                    // Only a code that parses as the integer zero counts as success. A non-numeric
                    // or non-zero code shows the reply's message text instead.
                    if (int.TryParse(errorNode.InnerText, out errorCode) && errorCode == 0)
                    {
                        Elderen.Win.Managers.StartPageManager.AuthenticationResult authentication = new Elderen.Win.Managers.StartPageManager.AuthenticationResult();
                        // If any of these field nodes is missing, InnerText throws. The catch
                        // below logs it, and result stays null because it is assigned only after
                        // every field is read.
                        authentication.SetUserName(document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(3918)).InnerText);
                        authentication.SetToken(document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(3936)).InnerText);
                        authentication.SetDisplayName(document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(3960)).InnerText);
                        authentication.Name = document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(3988)).InnerText;
                        authentication.SetProfileUrl(document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(4012)).InnerText);
                        result = authentication;
                        SessionInfo session = new SessionInfo();
                        session.SetToken(result.GetUserName());
                        session.SetAccountName(result.GetToken());
                        SetCurrentSession(session);
                        success = true;
                        // The old token is logged out only when it differs from the new one, so a
                        // repeat login that returns the same token keeps it valid.
                        if (previousSession != null && previousSession.GetToken() != GetCurrentSession().GetToken())
                        {
                            LogoutToken(previousSession.GetToken());
                        }
                    }
                    else
                    {
                        // Shows a modal box with an empty caption. If the message node is missing,
                        // the exception is logged instead.
                        Jalnora.Common.Controls.Basic.StandardMessageBox.Show(document.DocumentElement.SelectSingleNode(Localization2.StringLookup.JPLHRUjZhW(4036)).InnerText, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure to call the service, decrypt the reply or parse the XML ends here
                // and gives false.
                Jalnora.Common.Exceptions.ExceptionManager.LogException(Localization2.StringLookup.JPLHRUjZhW(4060), ex);
            }
            return success;
        }

        /// <summary>
        /// Sends the plain user name and the encrypted, byte-encoded password to the SOAP LOGIN
        /// call and reads a JSON reply. Unlike the GeneXus path, this does not touch the current
        /// session.
        /// </summary>
        internal bool TryLoginMarketplace(string userName, string password, out Elderen.Win.Managers.StartPageManager.AuthenticationResult result)
        {
            bool success = false;
            result = null;
            Elderen.Win.MarketplaceAuthenticationServices.AM_AuthServicesSoapPortClient client = new Elderen.Win.MarketplaceAuthenticationServices.AM_AuthServicesSoapPortClient();
            string encryptedPassword = Jalnora.Common.Configuration.WebServicesHelper.EncryptForMarketplace(password);
            try
            {
                string response = client.LOGIN(userName, EncodeBytes(encryptedPassword));
                // The cast throws if the reply is not a JSON object, and so does the flag cast
                // below if the flag is not a boolean. The catch logs both cases.
                Jayrock.Json.JsonObject json = (Jayrock.Json.JsonObject)Jayrock.Json.Conversion.JsonConvert.Import(typeof(Jayrock.Json.JsonObject), response);
                // A false flag gives false and a null result, with no message shown.
                if ((bool)json[Localization2.StringLookup.JPLHRUjZhW(4106)])
                {
                    result = new Elderen.Win.Managers.StartPageManager.AuthenticationResult();
                    result.Name = (string)json[Localization2.StringLookup.JPLHRUjZhW(4134)];
                    result.SetToken((string)json[Localization2.StringLookup.JPLHRUjZhW(4154)]);
                    result.SetUserName((string)json[Localization2.StringLookup.JPLHRUjZhW(4170)]);
                    success = true;
                }
            }
            catch (Exception ex)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(Localization2.StringLookup.JPLHRUjZhW(4060), ex);
            }
            return success;
        }

        /// <summary>
        /// Writes each character as the decimal value of its low byte between lookup-table strings:
        /// a prefix, then values joined by a separator, then a suffix. For "Ab" the output is
        /// prefix, "65", separator, "98", suffix. Characters above 255 keep only their low byte.
        /// </summary>
        private string EncodeBytes(string value)
        {
            if (value != null && value.Length > 0)
            {
                StringBuilder builder = new StringBuilder();
                builder.Append(Localization2.StringLookup.JPLHRUjZhW(4190) +
                    (byte)value[0]);
                // The separator goes before every value after the first, so there is none after
                // the last.
                for (int index = 1; index < value.Length; index++)
                {
                    builder.Append(Localization2.StringLookup.JPLHRUjZhW(574) +
                        (byte)value[index]);
                }
                builder.Append(Localization2.StringLookup.JPLHRUjZhW(4196));
                return builder.ToString();
            }
            // Null or empty input gives null rather than an empty wrapped string.
            return null;
        }

        /// <summary>
        /// Clears the session even when the remote logout fails, so the return value only reports
        /// whether the service confirmed it. Returns false when no one was logged in.
        /// </summary>
        internal bool Logout()
        {
            bool loggedOut = false;
            if (GetCurrentSession() != null)
            {
                loggedOut = LogoutToken(GetCurrentSession().GetToken());
                SetCurrentSession(null);
            }
            return loggedOut;
        }

        /// <summary>
        /// A null or empty token gives false without any call. Otherwise success means the service
        /// returned error code zero, and an exception counts as failure.
        /// </summary>
        private bool LogoutToken(string token)
        {
            bool success = false;
            if (!string.IsNullOrEmpty(token))
            {
                try
                {
                    success = new Elderen.Win.ObroLioLogout.gxwsideLogout().Execute(token).ErrorCod == 0;
                }
                catch (Exception ex)
                {
                    Jalnora.Common.Exceptions.ExceptionManager.LogException(Localization2.StringLookup.JPLHRUjZhW(4202), ex);
                }
            }
            return success;
        }

        /// <summary>
        /// An exception during the check counts the token as invalid, so network problems look the
        /// same as an expired token.
        /// </summary>
        internal bool CheckTokenValid(string token)
        {
            bool valid = false;
            if (!string.IsNullOrEmpty(token))
            {
                try
                {
                    valid = new Elderen.Win.ObroLioCheckToken.gxwsidecheck().Execute(token).ErrorCod == 0;
                }
                catch (Exception ex)
                {
                    Jalnora.Common.Exceptions.ExceptionManager.LogException(Localization2.StringLookup.JPLHRUjZhW(4250), ex);
                }
            }
            return valid;
        }

        /// <summary>
        /// Encrypts the email with NewUserEncryptionKey and sends it with ApplicationId. A non-zero
        /// code shows the service's description, while an exception is only logged.
        /// </summary>
        internal bool RegisterNewUser(string email)
        {
            bool success = false;
            try
            {
                Elderen.Win.ObroLioNewUser.Error error = new Elderen.Win.ObroLioNewUser.newuseremail().Execute(Jalnora.Common.Configuration.WebServicesHelper.EncryptForObroLio(email, NewUserEncryptionKey), ApplicationId);
                success = error.ErrorCod == 0;
                if (!success)
                {
                    Jalnora.Common.Controls.Basic.StandardMessageBox.Show(error.ErrorDsc, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                Jalnora.Common.Exceptions.ExceptionManager.LogException(Localization2.StringLookup.JPLHRUjZhW(4296), ex);
            }
            return success;
        }

        /// <summary>
        /// Checks only that a session exists. It never asks the service whether the token is still
        /// valid.
        /// </summary>
        internal bool IsLoggedIn()
        {
            return GetCurrentSession() != null;
        }

        /// <summary>
        /// Returns null and drops the session when the stored account credentials cannot be read or
        /// no longer match the session's account name. This keeps a session from outliving a change
        /// of stored account.
        /// </summary>
        public string Id
        {
            get
            {
                if (GetCurrentSession() == null)
                {
                    return null;
                }
                string userName;
                string password;
                // Short-circuits, so the name comparison runs only after the credentials were read
                // successfully.
                if (!Jalnora.Common.Security.CredentialsManager.GetEldeRenAccountCredentials(Jalnora.Elderen.Common.Helpers.CredentialsHelper.GetEldeRenAccountCredentials(false), out userName, out password) || GetCurrentSession().GetAccountName() != userName)
                {
                    SetCurrentSession(null);
                    return null;
                }
                return GetCurrentSession().GetToken();
            }
        }

        /// <summary>
        /// Holds the two strings of a session behind plain get and set methods, with no validation.
        /// </summary>
        private class SessionInfo
        {
            private string accountName;
            private string token;

            public string GetAccountName()
            {
                return accountName;
            }

            public void SetAccountName(string value)
            {
                accountName = value;
            }

            public string GetToken()
            {
                return token;
            }

            public void SetToken(string value)
            {
                token = value;
            }
        }
    }
}
