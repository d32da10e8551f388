using System;
using System.Globalization;

namespace Jalnora.Elderen.UI.Common.Resources
{
	/// <summary>
	/// Texts of the common UI dialogs and loaders. Their resource file is not in the tree, so the
	/// texts are written here from their names.
	/// </summary>
	public static class Messages
	{
		public static string IntellisenseNewOption
		{
			get { return "New {0}"; }
		}

		public static string FileContentSaveAsTitle
		{
			get { return "Save {0} {1} as"; }
		}

		public static string ImageImportedFromFile
		{
			get { return "Image imported from file {0} as {1}"; }
		}

		/// <summary>
		/// "New " and the type: IntelliPromptLoader reads the type back as the second word.
		/// </summary>
		public static string FormatIntellisenseNewOption(object arg0)
		{
			return string.Format(CultureInfo.CurrentCulture, IntellisenseNewOption, arg0);
		}

		public static string FormatFileContentSaveAsTitle(object arg0, object arg1)
		{
			return string.Format(CultureInfo.CurrentCulture, FileContentSaveAsTitle, arg0, arg1);
		}

		public static string FormatImageImportedFromFile(object arg0, object arg1)
		{
			return string.Format(CultureInfo.CurrentCulture, ImageImportedFromFile, arg0, arg1);
		}
	}
}
