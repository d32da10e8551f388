/*
 * Holds the outcome of one authentication attempt. It is built by parsing a JSON reply through
 * AuthResultJson, and callers may later set the cancelled flag or a negative error code on it.
 * When parsing throws, the result stays unsuccessful with error code -1, and the log records only
 * the length of the input.
 */
using System;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Auth
{
    public class AuthResult
    {
        /// <summary>
        /// Negative codes that callers store in ErrorCode for transport failures; all three lie
        /// below -1, so they stay distinct from the parse-failure value set in the JSON
        /// constructor.
        /// </summary>
        public enum SomeResults
        {
            NoInternetConnection = -101,
            CantResolveAuthServiceUrl = -102,
            OtherWebException = -103
        }

        public AuthResult()
        {
        }

        /// <summary>
        /// A null or empty string makes FromJson return null without throwing. No field is then
        /// copied, and every property keeps its default (false, 0, null), not the -1 that the catch
        /// branch sets.
        /// </summary>
        public AuthResult(string json)
        {
            AuthCancelled = false;
            AuthResultJson authResultJson;
            try
            {
                authResultJson = AuthResultJson.FromJson(json);
            }
            catch (Exception ex)
            {
                authResultJson = null;
                AuthSuccessfully = false;
                ErrorCode = -1;
                Logger.LoggerInstance.LogException(ex, "AddInManager.Auth.AuthResult.ctor(string)", String.Format("The json string has an invalid format ({0} characters).", json == null ? 0 : json.Length));
            }

            if (authResultJson != null)
            {
                AuthSuccessfully = authResultJson.Successfully;
                ErrorCode = authResultJson.ErrorCode;
                UserName = authResultJson.UserName;
                UserId = authResultJson.UserId;
                LoginKey = authResultJson.LoginKey;
            }
        }

        public bool AuthSuccessfully
        {
            get;
            set;
        }

        public bool AuthCancelled
        {
            get;
            set;
        }

        public int ErrorCode
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        public string UserId
        {
            get;
            set;
        }

        public string LoginKey
        {
            get;
            set;
        }
    }
}
