using System.Globalization;
using System.IO;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Core.UI.Resources
{
	/// <summary>
	/// Texts of the dialog that creates a trial knowledge base, and the template it creates it from.
	/// They only describe the dialog: no trial period or licence comes from here.
	/// </summary>
	public static class TrialResources
	{
		/// <summary>
		/// The C# knowledge base template, a file beside the user's own templates; when it is
		/// missing the dialog has no template.
		/// </summary>
		public static string @csharp
		{
			get { return Path.Combine(PathHelper.UserAppDataPath, "Templates", "csharp.kbtemplate"); }
		}

		public static string Basic
		{
			get { return "Basic <<"; }
		}

		public static string Advanced
		{
			get { return "Advanced >>"; }
		}

		public static string FormatBasicInfo(object productName)
		{
			return string.Format(CultureInfo.CurrentCulture, "Creates a knowledge base with {0} and the default settings.", productName);
		}

		public static string FormatAdvancedInfo(object productName)
		{
			return string.Format(CultureInfo.CurrentCulture, "Creates a knowledge base with {0}; choose where it is stored and how it connects to its database.", productName);
		}
	}
}
