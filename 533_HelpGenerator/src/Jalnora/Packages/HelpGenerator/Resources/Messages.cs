/*
 * Typed accessors for the package's localized message strings, read from the
 * "Jalnora.Packages.HelpGenerator.Resources.Messages" resources in this assembly. Each property
 * looks up the resource of the same name using Culture. Each Format method fills that pattern's
 * placeholders with string.Format, using Culture as the format provider unless a provider is
 * passed. The resource manager is created on first use and shared by every lookup.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Packages.HelpGenerator.Resources
{
	public static class Messages
	{
		/// <summary>
		/// Created lazily by the ResourceManager getter; all properties go through that getter,
		/// never this field directly.
		/// </summary>
		private static CachingResourceManager resourceMan;
		/// <summary>
		/// Null until Culture is set; passed unchanged as the lookup culture and, in the shorter
		/// Format overloads, as the format provider.
		/// </summary>
		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				// Built on the first access only; later calls reuse the same instance.
				if (resourceMan == null)
					resourceMan = new CachingResourceManager("Jalnora.Packages.HelpGenerator.Resources.Messages", typeof(Messages).Assembly);
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			// Setting this changes both the resource lookup culture and the default format
			// provider for every accessor at once.
			set { resourceCulture = value; }
		}

		/// <summary>
		/// Properties without a Format method, such as this one, are returned as the raw resource
		/// text.
		/// </summary>
		public static string GenerationInvalidLanguage
		{
			get { return ResourceManager.GetString("GenerationInvalidLanguage", resourceCulture); }
		}

		public static string GenerationInvalidKBPath
		{
			get { return ResourceManager.GetString("GenerationInvalidKBPath", resourceCulture); }
		}

		public static string ErrorSavingHelpFile
		{
			get { return ResourceManager.GetString("ErrorSavingHelpFile", resourceCulture); }
		}

		/// <summary>
		/// Uses Culture as the provider; when Culture is null, string.Format formats the arguments
		/// with the current culture.
		/// </summary>
		public static string FormatErrorSavingHelpFile(object arg0, object arg1)
		{
			return FormatErrorSavingHelpFile(Culture, arg0, arg1);
		}

		public static string FormatErrorSavingHelpFile(IFormatProvider provider, object arg0, object arg1)
		{
			// The pattern is read from ErrorSavingHelpFile on every call, so it follows later
			// Culture changes.
			return string.Format(provider, ErrorSavingHelpFile, arg0, arg1);
		}

		public static string GenerationInvalidModel
		{
			get { return ResourceManager.GetString("GenerationInvalidModel", resourceCulture); }
		}

		public static string GeneratingFilename
		{
			get { return ResourceManager.GetString("GeneratingFilename", resourceCulture); }
		}

		public static string FormatGeneratingFilename(object arg0)
		{
			return FormatGeneratingFilename(Culture, arg0);
		}

		public static string FormatGeneratingFilename(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, GeneratingFilename, arg0);
		}

		/// <summary>
		/// Written by ImportHelp to close an object's output when its help was stored and saved.
		/// </summary>
		public static string Successful
		{
			get { return ResourceManager.GetString("Successful", resourceCulture); }
		}

		/// <summary>
		/// Written by ImportHelp after the error text when importing an object's help throws.
		/// </summary>
		public static string Failed
		{
			get { return ResourceManager.GetString("Failed", resourceCulture); }
		}

		public static string GenerationCancelledByUser
		{
			get { return ResourceManager.GetString("GenerationCancelledByUser", resourceCulture); }
		}

		public static string GenerationInitialization
		{
			get { return ResourceManager.GetString("GenerationInitialization", resourceCulture); }
		}

		public static string StartGenerationInPath
		{
			get { return ResourceManager.GetString("StartGenerationInPath", resourceCulture); }
		}

		/// <summary>
		/// Each short Format method forwards to its provider overload with Culture, so both
		/// overloads share one formatting path.
		/// </summary>
		public static string FormatStartGenerationInPath(object arg0)
		{
			return FormatStartGenerationInPath(Culture, arg0);
		}

		public static string FormatStartGenerationInPath(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, StartGenerationInPath, arg0);
		}

		public static string StatusLookingForObjects
		{
			get { return ResourceManager.GetString("StatusLookingForObjects", resourceCulture); }
		}

		public static string OutputSectionHelpGenerationForLanguage
		{
			get { return ResourceManager.GetString("OutputSectionHelpGenerationForLanguage", resourceCulture); }
		}

		public static string FormatOutputSectionHelpGenerationForLanguage(object arg0)
		{
			return FormatOutputSectionHelpGenerationForLanguage(Culture, arg0);
		}

		public static string FormatOutputSectionHelpGenerationForLanguage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, OutputSectionHelpGenerationForLanguage, arg0);
		}

		public static string GxlFileDoesNotExist
		{
			get { return ResourceManager.GetString("GxlFileDoesNotExist", resourceCulture); }
		}

		public static string FormatGxlFileDoesNotExist(object arg0)
		{
			return FormatGxlFileDoesNotExist(Culture, arg0);
		}

		public static string FormatGxlFileDoesNotExist(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, GxlFileDoesNotExist, arg0);
		}

		public static string ImportingHelpForLanguage
		{
			get { return ResourceManager.GetString("ImportingHelpForLanguage", resourceCulture); }
		}

		public static string FormatImportingHelpForLanguage(object arg0)
		{
			return FormatImportingHelpForLanguage(Culture, arg0);
		}

		public static string FormatImportingHelpForLanguage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ImportingHelpForLanguage, arg0);
		}

		public static string ImportingHelpFrom
		{
			get { return ResourceManager.GetString("ImportingHelpFrom", resourceCulture); }
		}

		/// <summary>
		/// Used by ImportHelp with the object's full name as arg0 and the help file path as arg1.
		/// </summary>
		public static string FormatImportingHelpFrom(object arg0, object arg1)
		{
			return FormatImportingHelpFrom(Culture, arg0, arg1);
		}

		/// <summary>
		/// string.Format throws FormatException if the resource pattern refers to a placeholder
		/// beyond {1}.
		/// </summary>
		public static string FormatImportingHelpFrom(IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, ImportingHelpFrom, arg0, arg1);
		}

		public static string ProcessingObject
		{
			get { return ResourceManager.GetString("ProcessingObject", resourceCulture); }
		}

		public static string FormatProcessingObject(object arg0)
		{
			return FormatProcessingObject(Culture, arg0);
		}

		public static string FormatProcessingObject(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, ProcessingObject, arg0);
		}

		public static string HelpForLanguage
		{
			get { return ResourceManager.GetString("HelpForLanguage", resourceCulture); }
		}

		public static string FormatHelpForLanguage(object arg0)
		{
			return FormatHelpForLanguage(Culture, arg0);
		}

		public static string FormatHelpForLanguage(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, HelpForLanguage, arg0);
		}

		public static string InvalidContentFile
		{
			get { return ResourceManager.GetString("InvalidContentFile", resourceCulture); }
		}

		public static string FormatInvalidContentFile(object arg0)
		{
			return FormatInvalidContentFile(Culture, arg0);
		}

		public static string FormatInvalidContentFile(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidContentFile, arg0);
		}

		public static string InvalidIndexFile
		{
			get { return ResourceManager.GetString("InvalidIndexFile", resourceCulture); }
		}

		public static string FormatInvalidIndexFile(object arg0)
		{
			return FormatInvalidIndexFile(Culture, arg0);
		}

		public static string FormatInvalidIndexFile(IFormatProvider provider, object arg0)
		{
			return string.Format(provider, InvalidIndexFile, arg0);
		}

		/// <summary>
		/// Has no Format variant, so it is used as plain text.
		/// </summary>
		public static string CHMCompilerMissing
		{
			get { return ResourceManager.GetString("CHMCompilerMissing", resourceCulture); }
		}

		public static string CopyingFile
		{
			get { return ResourceManager.GetString("CopyingFile", resourceCulture); }
		}

		public static string FormatCopyingFile(object arg0, object arg1)
		{
			return FormatCopyingFile(Culture, arg0, arg1);
		}

		/// <summary>
		/// Takes two arguments, like ErrorSavingHelpFile and ImportingHelpFrom; the other Format
		/// methods take one.
		/// </summary>
		public static string FormatCopyingFile(IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, CopyingFile, arg0, arg1);
		}
	}
}
