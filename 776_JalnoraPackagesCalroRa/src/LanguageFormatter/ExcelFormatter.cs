using OfficeOpenXml;
using System;
using System.Drawing;
using System.Linq;

namespace Jalnora.Packages.CalroRa.LanguageFormatter
{
	/// <summary>
	/// Formatea como documento de Excel.
	/// </summary>
	public class ExcelFormatter : TranslationFormatProviderBase
	{
		/// <summary>
		/// Formato.
		/// </summary>
		public override Jalnora.Elderen.Common.Objects.Translations.TranslationsFormat Format { get { return Jalnora.Elderen.Common.Objects.Translations.TranslationsFormat.ExcelFile; } }

		/// <summary>
		/// Nombre que lo describe.
		/// </summary>
		public override string Name { get { return "Excel Document"; } }

		/// <summary>
		/// Extension sugerida para archivos en este formato.
		/// </summary>
		public override string FileExtension { get { return "xlsx"; } }

		/// <summary>
		/// Indica si admite importar la informacion de referencias cruzadas a mensajes.
		/// </summary>
		public override bool SupportsCrossReference { get { return false; } }

		/// <summary>
		/// Fila donde comienza la informacion general.
		/// </summary>
		private const int INFO_ROW = 1;

		/// <summary>
		/// Fila donde comienza la informacion de mensajes.
		/// </summary>
		private const int FIRST_DATA_ROW = 2;

		/// <summary>
		/// Columna donde se encuentra el texto en la informacion de mensajes.
		/// </summary>
		private const int DATA_TEXT_COL = 1;

		/// <summary>
		/// Columna donde se encuentra el tipo en la informacion de mensajes.
		/// </summary>
		private const int DATA_TYPE_COL = 2;

		/// <summary>
		/// Columna donde se encuentra el texto traducido en la informacion de mensajes.
		/// </summary>
		private const int DATA_TRNS_COL = 3;

		/// <summary>
		/// Importa información del archivo al modelo indicado.
		/// </summary>
		public override bool Import(Jalnora.Elderen.Common.Objects.Translations.ImportFromFileOptions options, Jalnora.Architecture.Common.Services.IOutputTarget output)
		{
			output.AddText(Jalnora.Elderen.Common.Resources.Messages.ImportTranslationsStarting);
			// Messages are keyed by full name, so a duplicate full name in the knowledge base
			// makes ToDictionary throw before any sheet is read.
			var kbMsgs = Jalnora.Elderen.Common.Entities.TranslationMessage.GetAll(options.Model.KB).ToDictionary(msg => msg.FullName);
			output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);

			string defMsg = Jalnora.Elderen.Common.Parts.Translation.MessageType.Default.ToString();
			using (ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(options.FileName)))
			{
				// Each worksheet stands for one language, matched by sheet name; a sheet whose
				// name is not a language of the model is reported and skipped.
				foreach (var worksheet in pck.Workbook.Worksheets)
				{
					string langName = worksheet.Name;
					var lang = Jalnora.Elderen.Common.Objects.Language.Get(options.Model.GetDesignModel(), langName);
					if (lang == null)
					{
						output.AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatImportTranslationsNoLanguage(langName));
						continue;
					}

					// Translations are keyed by their untrimmed message text, so the lookup by
					// cell text only matches when the spacing is identical.
					var translations = lang.LNGStructure.Translations.ToDictionary(tran => tran.Message);
					output.AddText(Jalnora.Elderen.Common.Resources.Messages.FormatImportTranslationsDefiningLanguage(langName));
					bool modified = false;

					// Rows are read until the first one whose message cell is empty or not text,
					// so a blank row ends the sheet even if data follows it.
					for (int row = FIRST_DATA_ROW; true; row++)
					{
						string msgName = worksheet.Cells[row, DATA_TEXT_COL].Value as string;
						if (msgName == null)
							break;

						// Rows with no translation are skipped before any lookup, so an import
						// never creates a message without a translation.
						string trns = worksheet.Cells[row, DATA_TRNS_COL].Value?.ToString();
						if (string.IsNullOrEmpty(trns))
							continue;

						int msgId;
						if (!kbMsgs.TryGetValue(msgName, out var tm))
						{
							if (!options.AddNewMsg)
								continue;

							// Se crea el mensaje.
							tm = Jalnora.Elderen.Common.Entities.TranslationMessage.Create(options.Model.KB, msgName);
							// Only the exact text of the default type marks a new message as
							// default; any other value or an empty cell leaves the type that
							// Create gives it.
							if (defMsg.Equals(worksheet.Cells[row, DATA_TYPE_COL].Value))
								tm.MessageType = Jalnora.Elderen.Common.Parts.Translation.MessageType.Default;

							tm.Save();
							msgId = tm.Id;
							// Added to the lookup so a later sheet with the same message reuses it
							// instead of creating it a second time.
							kbMsgs.Add(msgName, tm);
						}
						else
							msgId = tm.Id;

						// An existing translation is only replaced when it is blank or the caller
						// asked to override; TryGetValue leaves translation null when missing,
						// which the next check relies on.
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

					// The language is saved once per sheet, and only when something changed.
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
		public override bool Export(Jalnora.Elderen.Common.Objects.Translations.ExportToFileOptions options, Jalnora.Architecture.Common.Services.IOutputTarget output)
		{
			var messages = SortedMessagesToExport(options);

			// Opening the existing file keeps sheets for languages that are not being exported;
			// only the sheets being exported are rebuilt.
			using (ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(options.FileName)))
			{
				foreach (var lang in options.Languages)
				{
					output.AddText(Jalnora.Elderen.Common.Resources.Messages.FormatExportTranslationsDefiningLanguage(lang.Name));

					// Generar informacion para este idioma
					ExcelWorksheet worksheet = pck.Workbook.Worksheets[lang.Name];
					// The old sheet is removed so no rows from a previous export remain below the
					// new data.
					if (worksheet != null)
						pck.Workbook.Worksheets.Delete(worksheet);
					worksheet = pck.Workbook.Worksheets.Add(lang.Name);

					// Formato encabezado
					worksheet.Cells[INFO_ROW, DATA_TEXT_COL].Value = "Message Code";
					worksheet.Cells[INFO_ROW, DATA_TYPE_COL].Value = "Type";
					worksheet.Cells[INFO_ROW, DATA_TRNS_COL].Value = "Translation";
					ExcelRange rangeEncabezado = worksheet.Cells[INFO_ROW, DATA_TEXT_COL, INFO_ROW, DATA_TRNS_COL];
					rangeEncabezado.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
					rangeEncabezado.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.FromArgb(255, 204, 153));

					worksheet.Column(DATA_TEXT_COL).Width = 75;
					worksheet.Column(DATA_TRNS_COL).Width = 75;
					worksheet.Column(DATA_TEXT_COL).Style.WrapText = true;
					worksheet.Column(DATA_TRNS_COL).Style.WrapText = true;

					// Keys are trimmed to match the trimmed names from SortedMessagesToExport.
					var translations = lang.LNGStructure.Translations.ToDictionary(tran => tran.Message.Trim());

					int rowIndex = FIRST_DATA_ROW;
					foreach (var messageEntry in messages)
					{
						translations.TryGetValue(messageEntry.Key, out var tran);
						bool include = ShouldExport(options, messageEntry.Key, tran ?? new Jalnora.Elderen.Common.Parts.Translation(lang.LNGStructure, messageEntry.Value.messageId, messageEntry.Key, "", messageEntry.Value.messageType));

						if (include)
						{
							worksheet.Cells[rowIndex, DATA_TEXT_COL].Value = messageEntry.Key;
							worksheet.Cells[rowIndex, DATA_TYPE_COL].Value = messageEntry.Value.messageType.ToString();
							if (!string.IsNullOrWhiteSpace(tran?.TranslatedMsg))
								worksheet.Cells[rowIndex, DATA_TRNS_COL].Value = tran.TranslatedMsg;

							rowIndex++;
						}
					}

					// Agregar un validador de datos para poder elegir el tipo de mensaje.
					var validationType = worksheet.Cells[FIRST_DATA_ROW, DATA_TYPE_COL, ExcelPackage.MaxRows, DATA_TYPE_COL].DataValidation.AddListDataValidation();
					foreach (var val in Enum.GetValues(typeof(Jalnora.Elderen.Common.Parts.Translation.MessageType)))
						validationType.Formula.Values.Add(val.ToString());

					// Filtro en cabecera
					worksheet.Cells[INFO_ROW, DATA_TYPE_COL, ExcelPackage.MaxRows, DATA_TYPE_COL].AutoFilter = true;

					output.AddLine(Jalnora.Elderen.Common.Resources.Messages.Success);
				}
				pck.Save();
			}
			return true;
		}
	}
}
