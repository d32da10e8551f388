/*
 * Merges imported translations into a language structure part and keeps a static registry of
 * translation format providers. ReadStructure matches entries to existing translations by message
 * text and applies the import option. ImportTranslations and ExportTranslations pick a provider by
 * file extension, wrap the work in an output section, and turn any exception into a logged error
 * and a false result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.KMW
{
	public static class Language
	{
		private readonly static Dictionary<TranslationsFormat, ITranslationFormatProvider> m_Providers = new Dictionary<TranslationsFormat, ITranslationFormatProvider>();

		public static void ReadStructure(LNGStructurePart structure, XPathNavigator xPath, ImportOptions options)
		{
			if (options == null)
			{
				options = ImportOptions.Default;
			}
			// Skips empty messages; for duplicate messages only the first translation is indexed,
			// so only it can be updated.
			Dictionary<string, Translation> dictionary = new Dictionary<string, Translation>();
			foreach (Translation current in structure.Translations)
			{
				if (!string.IsNullOrEmpty(current.Message) && !dictionary.ContainsKey(current.Message))
				{
					dictionary[current.Message] = current;
				}
			}
			// Only under ImportOnlyNewTranslations: it starts with every indexed message and loses
			// each one the import mentions, so existing translations missing from the file are
			// removed at the end.
			HashSet<string> toDelete = (options.LanguageTranslations != ImportOptions.LanguageTranslationOptions.ImportOnlyNewTranslations) ? null : new HashSet<string>(dictionary.Keys);
			// Two descents from the starting position reach the first entry; each entry is then
			// read through its element children.
			xPath.MoveToChild(XPathNodeType.Element);
			xPath.MoveToChild(XPathNodeType.Element);
			do
			{
				xPath.MoveToChild(XPathNodeType.Element);
				string id = string.Empty;
				string type = string.Empty;
				string tmsg = string.Empty;
				do
				{
					if (xPath.Name.Equals("Message"))
					{
						id = xPath.Value;
					}
					else
					{
						if (xPath.Name.Equals("Type"))
						{
							type = xPath.Value;
						}
						else
						{
							if (xPath.Name.Equals("Translation"))
							{
								// A later child of the same name overwrites an earlier one; only
								// the translation text is trimmed.
								tmsg = xPath.Value.Trim();
							}
						}
					}
				}
				while (xPath.MoveToNext(XPathNodeType.Element));
				if (!string.IsNullOrEmpty(id))
				{
					Translation translation;
					if (dictionary.TryGetValue(id, out translation))
					{
						// Under KeepCurrentTranslations a known message is left as is; the import
						// never updates an existing Type.
						if (options.LanguageTranslations != ImportOptions.LanguageTranslationOptions.KeepCurrentTranslations)
						{
							translation.TranslatedMsg = tmsg;
							if (toDelete != null)
							{
								toDelete.Remove(id);
							}
						}
					}
					else
					{
						translation = new Translation(structure, id, tmsg, type)
						{
							Mode = Jalnora.Common.Mode.Edit
						};
						structure.Translations.Add(translation);
						// Indexed so that a repeated message later in the file updates this
						// translation rather than adding another.
						dictionary.Add(id, translation);
					}
				}
				xPath.MoveToParent();
			}
			while (xPath.MoveToNext(XPathNodeType.Element));
			if (toDelete != null)
			{
				structure.Translations.RemoveAll(trans => toDelete.Contains(trans.Message));
			}
		}

		public static void AddFormatProvider(ITranslationFormatProvider provider)
		{
			// Dictionary.Add throws if a provider for the same format is already registered.
			m_Providers.Add(provider.Format, provider);
		}

		public static IEnumerable<TranslationsFormat> GetFormats()
		{
			return m_Providers.Keys;
		}

		public static ITranslationFormatProvider GetFormatProvider(TranslationsFormat format)
		{
			ITranslationFormatProvider result;
			if (!m_Providers.TryGetValue(format, out result))
			{
				throw new InvalidOperationException(string.Format("Format {0} is not recognized", format));
			}
			return result;
		}

		public static ITranslationFormatProvider GetProviderForFile(string fileName)
		{
			string fileExtension = Path.GetExtension(fileName);
			// "strings.CSV" gives ".CSV", which is compared as "CSV" without regard to case. A
			// name with no extension gives an empty string and throws unless a provider declares
			// an empty extension.
			if (fileExtension.StartsWith("."))
			{
				fileExtension = fileExtension.Substring(1);
			}
			return m_Providers.Values.FirstOrDefault(provider => string.Equals(provider.FileExtension, fileExtension, StringComparison.OrdinalIgnoreCase)) ?? throw new InvalidOperationException("There is no format provider that can handle the '" + fileExtension + "' extension");
		}

		public static bool ImportTranslations(ImportFromFileOptions options)
		{
			bool result;
			try
			{
				CommonServices.Output.StartSection("Import Translations", Resources.Messages.ImportTranslations);
				result = GetProviderForFile(options.FileName).Import(options, CommonServices.Output);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			// Called outside the try, so the section is always closed with the final result.
			CommonServices.Output.EndSection("Import Translations", Resources.Messages.ImportTranslations, result);
			return result;
		}

		public static bool ExportTranslations(ExportToFileOptions options)
		{
			bool result;
			try
			{
				CommonServices.Output.StartSection("Export Translations", Resources.Messages.ExportTranslations);
				result = GetProviderForFile(options.FileName).Export(options, CommonServices.Output);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			CommonServices.Output.EndSection("Export Translations", Resources.Messages.ExportTranslations, result);
			return result;
		}
	}
}
