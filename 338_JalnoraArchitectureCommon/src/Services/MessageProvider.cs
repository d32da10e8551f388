using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// The texts of the service messages, by key; a key it does not know gives the id it was asked
	/// for.
	/// </summary>
	internal static class MessageProvider
	{
		private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
		{
			{ "Service_NotFound", "Service '{0}' was not found." },
			{ "Service_NotFoundNoType", "Service with id '{0}' was not found." },
		};

		public static string GetMessage(string id, string key, string context, params object[] args)
		{
			string format;
			if (!Messages.TryGetValue(key, out format))
				return id;
			return string.Format(CultureInfo.CurrentCulture, format, args);
		}
	}
}
