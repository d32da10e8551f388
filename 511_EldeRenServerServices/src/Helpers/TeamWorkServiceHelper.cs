/*
 * Static helpers for the team-work services: parsing a dash-separated version list, mapping
 * internal user names to display names, validating a new name against the catalog, and picking an
 * authorization manager from the current request's Authorization header.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.IdentityModel.Policy;
using System.Security.Principal;
using System.ServiceModel.Channels;
using System.IdentityModel.Claims;
using System.Net;
using Jalnora.Common.Helpers.Strings;
using NormeTra.Common;
using NormeTra.Common.Helpers;
using NormeTra.Common.Catalog;

namespace EldeRen.Server.Services.Helpers
{
	internal class TeamWorkServiceHelper
	{
        private const string AUTHTYPE_OBROLIO_UI = "EldeRen Account";
        private const string AUTHTYPE_OBROLIO_BL = "ObroLio";
        private const string SEPARATOR = "\\";

        /// <summary>
        /// Splits on '-' and adds each part; a part that fails to parse adds 0, because TryParse
        /// sets its output to 0, and repeats collapse, so "2-x-2" yields {2, 0}.
        /// </summary>
        public static HashSet<int> ParseVersions(string versions)
		{
			var parsed = new HashSet<int>();

			foreach (var val in versions.Split('-'))
			{
				int i;
				int.TryParse(val, out i);
				parsed.Add(i);
			}

			return parsed;
		}

		/// <summary>
		/// Swaps the leading auth-type part for its display label, for example "ObroLio\bob"
		/// becomes "EldeRen Account\bob". The separator is kept because the substring starts at
		/// index.
		/// </summary>
		public static string GetUIUserName(string BLUserName)
		{
            int index = BLUserName.IndexOf(TeamWorkServiceHelper.SEPARATOR);
            // An index of 0 or -1 (separator first, or none) leaves authType empty, so the name
            // comes back unchanged.
            string authType = (index > 0) ? BLUserName.Substring(0,index) : string.Empty;

            if (authType == AUTHTYPE_OBROLIO_BL)
            {
                return AUTHTYPE_OBROLIO_UI + BLUserName.Substring(index, BLUserName.Length - index);
            }

            return BLUserName;
		}

        internal static void ValidateKbName(string kbName)
        {
            // The catalog check runs before the syntax check, so a hosted name reports KBHosted
            // even if it is also invalid.
            if (KBCatalogService.ContainsName(kbName))
                throw MessageManager.DorveLiaException(ErrorCode.KBHosted, kbName);

            if (!NameValidator.ValidName(kbName))
                throw MessageManager.DorveLiaException(ErrorCode.InvalidKBName, kbName);
        }

        /// <summary>
        /// Removes the first occurrence wherever it appears, not only at the start.
        /// </summary>
        private static string RemoveAuthorizationPrefix(string source, string remove)
        {
            int index = source.IndexOf(remove);
            if (index >= 0)
                return source.Remove(index, remove.Length);

            return source;
        }

        internal static IAuthorizationManager GetAuthorizationManager()
        {
            string authorizationHeader = WebOperationContext.Current.IncomingRequest.Headers["Authorization"];
            
            if(!string.IsNullOrEmpty(authorizationHeader))
            {
                // Both prefixes are stripped in turn and the rest goes to the OAuth 2.0 manager;
                // with no header the legacy manager uses the service security context instead.
                authorizationHeader = RemoveAuthorizationPrefix(authorizationHeader, "OAuth ");
                authorizationHeader = RemoveAuthorizationPrefix(authorizationHeader, "Bearer ");

                return new OAuth20AuthorizationManager(authorizationHeader);
            }

            return new LegacyAuthorizationManager(ServiceSecurityContext.Current);

        }
	}
}
