using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using MessageType = Jalnora.Elderen.Common.Parts.Translation.MessageType;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.CalroRa.LanguageFormatter
{
	/// <summary>
	/// Clase base para los formatos que se pueden importar y exportar a un archivo.
	/// </summary>
	public abstract class TranslationFormatProviderBase : ITranslationFormatProvider
	{
		/// <summary>
		/// Formato.
		/// </summary>
		public abstract Jalnora.Elderen.Common.Objects.Translations.TranslationsFormat Format { get; }

		/// <summary>
		/// Nombre que lo describe.
		/// </summary>
		public abstract string Name { get; }

		/// <summary>
		/// Extension sugerida para archivos en este formato.
		/// </summary>
		public abstract string FileExtension { get; }

		/// <summary>
		/// Indica si admite importar la informacion de referencias cruzadas a mensajes.
		/// </summary>
		public abstract bool SupportsCrossReference { get; }

		/// <summary>
		/// GUID del tipo de entidad de mensajes.
		/// </summary>
		protected static readonly Guid m_TranslationType = typeof(Jalnora.Elderen.Common.Entities.TranslationMessage).GUID;

		/// <summary>
		/// Obtiene los mensajes a exportar segun los filtros indicados.
		/// </summary>
		protected static IEnumerable<TranslationMessage> MessagesToExport(ExportToFileOptions options)
		{
			// Filtering by objects replaces the referenced-only filter; the set of message ids is
			// only built when there are objects to filter by.
			bool filterByObject = options.UsedInObjects.Any();
			var messagesInObjects = filterByObject ? new HashSet<int>() : null;

			foreach (var usedInObject in options.UsedInObjects)
			{
				foreach (var refFrom in options.Model.GetReferencesFrom(usedInObject))
				{
					// Only references whose target is a translation message are kept.
					if (refFrom.To.Type == m_TranslationType)
						messagesInObjects.Add(refFrom.To.Id);
				}
			}

			foreach (var msg in TranslationMessage.GetAll(options.Model.KB))
			{
				if (options.OnlyUserMessages && msg.MessageType != MessageType.UserDefined)
					continue;

				if (filterByObject)
				{
					if (!messagesInObjects.Contains(msg.Id))
						continue;
				}
				else if (options.OnlyReferencedMessages)
				{
					if (!options.Model.GetReferencesTo(msg).Any())
						continue;
				}

				yield return msg;
			}
		}

		/// <summary>
		/// Obtiene los mensajes a exportar ordenados por nombre.
		/// </summary>
		protected static SortedDictionary<string, (MessageType messageType, int messageId)> SortedMessagesToExport(ExportToFileOptions options)
		{
			// Names are trimmed and sorted; two messages whose names differ only by outer spaces
			// end as one entry, the later one winning.
			var Messages = new SortedDictionary<string, (MessageType messageType, int messageId)>();
			foreach (var msg in MessagesToExport(options))
			{
				var key = msg.FullName.Trim();
				Messages[key] = (msg.MessageType, msg.Id);
			}
			return Messages;
		}

		/// <summary>
		/// Indica si el mensaje debe incluirse en la exportacion. Aplica los filtros indicados.
		/// </summary>
		protected static bool ShouldExport(ExportToFileOptions options, string msg, Jalnora.Elderen.Common.Parts.Translation tran)
		{
			// A translated message is excluded when only untranslated messages are wanted.
			if (options.OnlyUntranslatedMessages && !String.IsNullOrWhiteSpace(tran?.TranslatedMsg))
				return false;

			try
			{
				// The pattern is tried against both the message name and its translation, with an
				// empty translation when there is none.
				if (!String.IsNullOrEmpty(options.FilterText) && !StringPatternHelper.MatchPattern(msg, tran?.TranslatedMsg ?? "", options.FilterText))
					return false;
			}
			catch
			{
				// Error en el filtro (quizas una expresion regular invalida), se excluye el mensaje.
				return false;
			}

			// An untranslated message is only exported when it is referenced somewhere, unless the
			// referenced-only filter already applied in MessagesToExport.
			if (String.IsNullOrEmpty(tran?.TranslatedMsg) && !options.OnlyReferencedMessages)
				return options.Model.GetReferencesTo(new EntityKey(m_TranslationType, tran?.MessageId ?? 0)).Any();

			return true;
		}

		/// <summary>
		/// Importa información del archivo al modelo indicado.
		/// </summary>
		public abstract bool Import(ImportFromFileOptions options, IOutputTarget output);

		/// <summary>
		/// Exporta información del modelo al archivo.
		/// </summary>
		public abstract bool Export(ExportToFileOptions options, IOutputTarget output);
	}
}
