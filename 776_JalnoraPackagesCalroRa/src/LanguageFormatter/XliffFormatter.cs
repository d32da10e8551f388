using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using MessageType = Jalnora.Elderen.Common.Parts.Translation.MessageType;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Udm.Framework;
using Localization.Xliff.OM.Core;
using Localization.Xliff.OM.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jalnora.Packages.CalroRa.LanguageFormatter
{
	/// <summary>
	/// Formatea como XLIFF.
	/// </summary>
	public class XliffFormatter : TranslationFormatProviderBase
	{
		/// <summary>
		/// Formato.
		/// </summary>
		public override TranslationsFormat Format { get { return TranslationsFormat.XliffFile; } }

		/// <summary>
		/// Nombre que lo describe.
		/// </summary>
		public override string Name { get { return "Xml Localization Interchange File Format"; } }

		/// <summary>
		/// Extension sugerida para archivos en este formato.
		/// </summary>
		public override string FileExtension { get { return "xlf"; } }

		/// <summary>
		/// Indica si admite importar la informacion de referencias cruzadas a mensajes.
		/// </summary>
		public override bool SupportsCrossReference { get { return false; } }

		/// <summary>
		/// Importa información del archivo al modelo indicado.
		/// </summary>
		public override bool Import(ImportFromFileOptions options, IOutputTarget output)
		{
			// The whole file is read before any model change, so a file that fails to parse leaves
			// the model untouched.
			var reader = new XliffReader();
			XliffDocument doc;
			using (var file = System.IO.File.OpenRead(options.FileName))
			{
				doc = reader.Deserialize(file);
			}

			output.AddText(Jalnora.Elderen.Common.Resources.Messages.ImportTranslationsStarting);
			var kbMsgs = TranslationMessage.GetAll(options.Model.KB).ToDictionary(msg => msg.FullName);
			output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);

			// Each file stands for one language, matched by the file id; unknown languages are
			// reported and skipped.
			foreach (var file in doc.Files)
			{
				string langName = file.Id;
				var lang = Language.Get(options.Model.GetDesignModel(), langName);
				if (lang == null)
				{
					output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatImportTranslationsNoLanguage(langName));
					continue;
				}

				foreach (var trunit in file.Containers.OfType<Unit>())
				{
					// Only the unit whose id equals the language name is read, matching the layout
					// Export writes.
					if (trunit.Id != langName)
						continue;

					var translations = lang.LNGStructure.Translations.ToDictionary(tran => tran.Message);
					output.AddText(Jalnora.Elderen.Common.Resources.Messages.FormatImportTranslationsDefiningLanguage(langName));
					bool modified = false;

					foreach (var trnunit in trunit.Resources.OfType<Segment>())
					{
						string msgName = trnunit.Id;
						// A segment without an id falls back to its source text as the message
						// name; this is used when Export left the id empty.
						if (string.IsNullOrEmpty(msgName))
							msgName = trnunit.Source?.Text?.OfType<PlainText>()?.FirstOrDefault()?.Text;

						if (string.IsNullOrEmpty(msgName))
							continue;

						// Only the first plain text run of the target is read, so inline markup or
						// other runs are ignored.
						string trns = trnunit.Target?.Text?.OfType<PlainText>()?.FirstOrDefault()?.Text;
						if (string.IsNullOrEmpty(trns))
							continue;

						int msgId;
						if (!kbMsgs.TryGetValue(msgName, out var tm))
						{
							if (!options.AddNewMsg)
								continue;

							// Se crea el mensaje.
							tm = TranslationMessage.Create(options.Model.KB, msgName);
							tm.Save();
							msgId = tm.Id;
							kbMsgs.Add(msgName, tm);
						}
						else
							msgId = tm.Id;

						// An existing translation is only replaced when blank or when overriding
						// is requested.
						if (!translations.TryGetValue(msgName, out var translation) || string.IsNullOrEmpty(translation.TranslatedMsg.Trim()) || options.Override)
						{
							if (translation != null)
								translation.TranslatedMsg = trns;
							else
							{
								translation = new Jalnora.Elderen.Common.Parts.Translation(lang.LNGStructure, msgId, msgName, trns, tm.MessageType);
								translations.Add(msgName, translation);

								lang.LNGStructure.Translations.Add(translation);
							}
							modified = true;
						}
					}

					if (modified)
						lang.Save();
					output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);
				}
			}
			return true;
		}

		/// <summary>
		/// Exporta información del modelo al archivo.
		/// </summary>
		public override bool Export(ExportToFileOptions options, IOutputTarget output)
		{
			var messages = SortedMessagesToExport(options);
			var kbLanguage = GetKBLanguage(options.Model);
			var kbLangCode = GetLanguageCode(kbLanguage);
			// The model's own language supplies the source text; a message with no translation
			// there uses its name as source.
			var kbTranslations = kbLanguage.LNGStructure.Translations.ToDictionary(tran => tran.Message.Trim());

			XliffWriter docWriter = new XliffWriter(new XliffWriterSettings { Indent = true, Detail = Localization.Xliff.OM.Serialization.OutputDetail.Explicit });
			foreach (var language in GetLanguagesToExport(options))
			{
				var lang = language.language;
				var file = language.file;
				var langCode = language.code;
				output.AddText(Jalnora.Elderen.Common.Resources.Messages.FormatExportTranslationsDefiningLanguage(lang.Name));
				var translations = lang.LNGStructure.Translations.ToDictionary(tran => tran.Message.Trim());

				// Each language becomes a separate document whose source is the model's language
				// and whose target is the exported one.
				XliffDocument doc = new XliffDocument(kbLangCode);
				doc.TargetLanguage = langCode;

				Localization.Xliff.OM.Core.File xf = new Localization.Xliff.OM.Core.File(lang.Name);
				Unit unit = new Unit(lang.Name);
				xf.Containers.Add(unit);
				foreach (var kbMessage in messages)
				{
					translations.TryGetValue(kbMessage.Key, out var tran);
					// If the message is not translated in the target language but it has a default translation on the base language (English) then it is still exported with the defualt translation (so it is not tanslated).
					// This should only occur on user defined messages. Default messages are defined in the framework Messages.resx file which carries the target language translation.
					if (ShouldExport(options, kbMessage.Key, tran ?? new Jalnora.Elderen.Common.Parts.Translation(lang.LNGStructure, kbMessage.Value.messageId, kbMessage.Key, "", kbMessage.Value.messageType)))
					{
						Segment xm = new Segment();
						string source;
						if (kbTranslations.TryGetValue(kbMessage.Key, out var kbTran) && !string.IsNullOrEmpty(kbTran.TranslatedMsg))
							source = kbTran.TranslatedMsg;
						else
							source = kbMessage.Key;
						xm.Source = new Localization.Xliff.OM.Core.Source(source);

						try
						{
							// Default messages always keep their name as id; other messages only
							// when shorter than 100 characters, otherwise the id stays empty and
							// Import falls back to the source text.
							if (kbMessage.Value.messageType == MessageType.Default)
								xm.Id = kbMessage.Key;
							else if (kbMessage.Key.Length < 100)
								xm.Id = kbMessage.Key;
						}
						catch (Localization.Xliff.OM.Exceptions.InvalidIdException)
						{
							// May be too long
						}

						// A target is only written when a non-blank translation exists, so
						// untranslated segments carry only the source.
						if (!string.IsNullOrWhiteSpace(tran?.TranslatedMsg))
						{
							xm.State = Localization.Xliff.OM.Core.TranslationState.Translated;
							xm.Target = new Localization.Xliff.OM.Core.Target(tran.TranslatedMsg);
						}

						unit.Resources.Add(xm);
					}
				}
				doc.Files.Add(xf);
				// Each language file is created or overwritten on its own, so a failure part way
				// leaves the languages already written.
				using (var stream = System.IO.File.Create(file))
				{
					docWriter.Serialize(stream, doc);
				}
				output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);
			}
			return true;
		}

		/// <summary>
		/// Retorna una coleccion de archivos a exportar. 
		/// Si el producto de exporte a un idioma, el archivo elegido en el dialogo.
		/// Si se exportan varios idioma, se toma el nombre del archivo, agregando el 
		/// codigo del idioma y la extension
		/// </summary>
		private IEnumerable<(Jalnora.Elderen.Common.Objects.Language language, string file, string code)> GetLanguagesToExport(ExportToFileOptions options)
		{

			// With a single language the chosen file name is used as is.
			if (options.Languages.Count == 1)
			{
				Language lang = options.Languages[0];
				string code = GetLanguageCode(lang);
				yield return (language: lang, file: options.FileName, code: code);
				yield break;
			}

			string fileDir = Path.GetDirectoryName(options.FileName);
			string fileBase = Path.GetFileNameWithoutExtension(options.FileName);
			foreach (Language lang in options.Languages)
			{
				string langCode = GetLanguageCode(lang);
				// With several languages the code goes between name and extension, e.g. "msgs.xlf"
				// with "es-ES" gives "msgs.es-ES.xlf" in the same folder.
				string langFile = Path.Combine(fileDir, fileBase + "." + langCode + "." + FileExtension);
				yield return (language: lang, file: langFile, code: langCode);
			}
		}

		/// <summary>
		/// Retorna el lenguaje del modelo
		/// </summary>
		private static Language GetKBLanguage(KBModel model)
		{
			var kbLanguage = KB.GetKbLanguage(model.KB.Properties);
			return Language.Get(model, kbLanguage.ObjKey.Id);
		}

		/// <summary>
		/// Retorna el codigo del idioma seleccionado utilizado en el nombre de los archivos.
		/// </summary>
		/// <param name="lang">Idioma</param>
		/// <returns>Caodigo del lenauje seleccionado</returns>
		private static string GetLanguageCode(Language lang)
		{
			// Lower case language and upper case country joined by a hyphen, e.g. "es" and "ar"
			// give "es-AR".
			return LNG.GetIsoLanguageCode(lang).ToLower() + '-' + LNG.GetIsoCountryCode(lang).ToUpper();
		}
	}
}
