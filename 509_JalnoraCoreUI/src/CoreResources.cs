/*
 * Looks up localized strings from an embedded resource set that is created on first use, and
 * returns the requested name itself when loading fails.
 */
using System.Globalization;
using System.Reflection;
using Jalnora.Architecture.Common;

namespace Jalnora.Core.UI
{
	class CoreResources
	{
		private static GxResourceManager _Strings;

		public static string GetString(string strName)
		{
			if (_Strings == null)
				_Strings = new GxResourceManager("Jalnora.Core.UI.Resources.Strings", Assembly.GetExecutingAssembly());

			try
			{
				return _Strings.LoadString(strName, CultureInfo.CurrentCulture);
			}
			catch
			{
				return strName;
			}
		}
	}
}
