/*
 * Builds and parses knowledge-base URIs shaped as path?key=value&key=value. Build and BuildCommand
 * join preformatted pieces, Append merges new pieces into an existing URI, and Parse splits a URI
 * into its path and decoded pairs.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common
{
	public class UriHelper
	{
		public const string CommandKey = "Command";
		public const string ObjectClass = "Class";
		public const string ObjectName = "Name";
		public const string PartName = "PartName";
		public const string PartClass = "PartClass";

		public static string Build(string kbPath, params string[] parameters)
		{
			// Null or empty pieces are dropped, e.g. Build("kb", "a=1", null, "b=2") gives
			// "kb?a=1&b=2".
			string uri = kbPath + "?" + BuildParams(parameters, true);
			return uri;
		}

		public static string BuildCommand (Guid packageGuid, string cmdName, string [] parameters)
		{
			string[] p = new string[parameters.Length + 1];
			// The package id and command name are joined with a dot and URL-encoded as one value;
			// the empty path makes the result start with "?".
			p[0] = CommandKey + "=" + System.Web.HttpUtility.UrlEncode(packageGuid.ToString() + "." + cmdName);
			parameters.CopyTo(p, 1);
			return Build("", p);
		}

		private static string BuildParams(string[] parameters, bool withSeparator)
		{
			List<string> cleanParams = new List<string>();
			foreach (string param in parameters)
			{
				if (param != null && param.Length>0)
					cleanParams.Add(param);
			}

			string sep = withSeparator ? "&" : null;

			return string.Join(sep, cleanParams.ToArray());
		}

		public static string Append(string uri, params string[] parameters)
		{
			Jalnora.Common.Helpers.Url.UriHelper.ValidateUri(uri);

			string kbPath;
			// Example: "kb?x=1" with "y=2" yields "kb?&x=1&y=2"; Parse skips the empty piece
			// before the first '&'.
			if (TryParse(uri, out kbPath, null))
			{
				string origParams = "";
				int idx = uri.IndexOf('?');
				if (idx >= 0)
					origParams = "&" + uri.Substring(idx + 1);

				return Build(kbPath, origParams, BuildParams(parameters, false));
			}
			else
				return Build(uri, parameters);
		}

		/// <summary>
		/// Reports false and a null path whenever Parse or its validation throws, instead of
		/// propagating the exception.
		/// </summary>
		public static bool TryParse(string uri, out string kbPath, IDictionary<string, string> info)
		{
			try
			{
				Parse(uri, out kbPath, info);
				return true;
			}
			catch (Exception e)
			{
				kbPath = null;
				return false;
			}
		}

		public static bool Parse(string uri, out string kbPath, IDictionary<string, string> info)
		{
			Jalnora.Common.Helpers.Url.UriHelper.ValidateUri(uri);

			kbPath = uri;

			// Search for the parameters.
			int j = uri.IndexOf("?");
			if (j < 0)
				return true;

			kbPath = uri.Substring(0, j);

			if (info == null)
				return true;

			string[] parameters = uri.Substring(j + 1).Split('&');
			for (int i = 0; i < parameters.Length; i++)
			{
				// Pieces without '=' are skipped; keys are trimmed and decoded, values only
				// decoded, and a repeated key keeps its last value.
				string[] param = parameters[i].Split('=');
				if (param.Length < 2)
					continue;

				param[0] = System.Web.HttpUtility.UrlDecode(param[0].Trim());
				param[1] = System.Web.HttpUtility.UrlDecode(param[1]);

				info[param[0]] = param[1];
			}
			return true;
		}
	}
}
