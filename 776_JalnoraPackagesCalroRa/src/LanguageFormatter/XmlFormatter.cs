/*
 * Reads and writes language translations as an XML document whose root LanguageExport holds
 * Messages, Languages, Objects and CrossReference sections. Export first picks the messages to
 * include across all chosen languages. It then writes those messages with their ids, each
 * language's translations of them, and, when cross references are requested, the objects that
 * refer to them along with the object-message pairs. Import reads the Messages and Languages
 * sections in the same layout. It collects message texts by id, then applies each language's
 * translations to the matching language in the model, matched by name, and saves each language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework.References;
using Language = Jalnora.Elderen.Common.Objects.Language;
using Messages = Jalnora.Elderen.Common.Resources.Messages;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.CalroRa.LanguageFormatter
{
	public class XmlFormatter : TranslationFormatProviderBase
	{
		public override TranslationsFormat Format => TranslationsFormat.Unknown;
		public override string Name => "Xml Document";
		public override string FileExtension => "xml";
		public override bool SupportsCrossReference => true;

		/// <summary>
		/// Returns null when the child element is missing, and the callers treat that as a value to
		/// skip.
		/// </summary>
		private static string GetText(XmlNode node, string subNode)
		{
			return node.SelectSingleNode(subNode)?.InnerText;
		}

		/// <summary>
		/// Works in two passes. Message texts are gathered first so that the translations, which
		/// refer to messages only by MsgId, can be resolved to their source text.
		/// </summary>
		public override bool Import(ImportFromFileOptions options, IOutputTarget output)
		{
			output.AddText(Messages.ImportTranslationsStarting);
			Dictionary<int, string> userDefinedMessagesById = new Dictionary<int, string>();
			Dictionary<int, string> systemMessagesById = new Dictionary<int, string>();

			XmlDocument document = new XmlDocument();
			document.Load(options.FileName);

			foreach (XmlNode message in document.SelectNodes("LanguageExport/Messages/Message"))
			{
				string msgIdAux = GetText(message, "MsgId");
				string msgType = GetText(message, "MsgType");
				string msgText = GetText(message, "MsgText");

				// A message is kept only if it has a numeric id, a type and text. A repeated id
				// keeps its last text.
				if (int.TryParse(msgIdAux, out int msgId) && !string.IsNullOrEmpty(msgType) && !string.IsNullOrEmpty(msgText))
				{
					// Any type other than "user", in any case and with spaces trimmed, counts as a
					// system message.
					if (msgType.Trim().ToLower() == "user")
					{
						userDefinedMessagesById[msgId] = msgText;
					}
					else
					{
						systemMessagesById[msgId] = msgText;
					}
				}
			}
			output.AddLine(Messages.Success);

			foreach (XmlNode language in document.SelectNodes("LanguageExport/Languages/Language"))
			{
				string name = GetText(language, "Name");
				Language gxLanguage = Language.Get(options.Model.GetDesignModel(), name);

				if (gxLanguage == null)
				{
					output.AddErrorLine(Messages.FormatImportTranslationsNoLanguage(name));
					continue;
				}

				// Indexes the language's existing translations by source text. A duplicate source
				// text keeps the last translation.
				Dictionary<string, Translation> translationsByName = new Dictionary<string, Translation>();
				foreach (Translation translation in gxLanguage.LNGStructure.Translations)
				{
					translationsByName[translation.Message] = translation;
				}

				output.AddText(Messages.FormatImportTranslationsDefiningLanguage(name));
				foreach (XmlNode translation in language.SelectNodes("Translations/Translation"))
				{
					string strmsgId = GetText(translation, "MsgId");
					string msgTranslation = GetText(translation, "TranslationText");

					if (int.TryParse(strmsgId, out int msgId) && !string.IsNullOrEmpty(msgTranslation))
					{
						// Translations whose MsgId has no message in the Messages section are
						// ignored.
						if (userDefinedMessagesById.ContainsKey(msgId) || systemMessagesById.ContainsKey(msgId))
						{
							bool isUserDefinedMessage = userDefinedMessagesById.ContainsKey(msgId);
							string originalMessage = isUserDefinedMessage ? userDefinedMessagesById[msgId] : systemMessagesById[msgId];
							int messageId;

							//Get or create the translation message
							ITranslationMessage msg = MessageCache.GetMessage(options.Model.KB, originalMessage);
							if (msg == null)
							{
								if (!options.AddNewMsg) //User doesn't want to add new message
								{
									continue;
								}

								ITranslationMessage newTranslationMessage = TranslationMessage.Create(options.Model.KB, originalMessage);
								((Entity)newTranslationMessage).Save();
								messageId = ((Entity)newTranslationMessage).Id;
							}
							else
							{
								messageId = msg.Id;
							}

							//Create/Set translated message
							if (!translationsByName.ContainsKey(originalMessage) || string.IsNullOrEmpty(translationsByName[originalMessage].TranslatedMsg.Trim()) || options.Override)
							{
								if (translationsByName.ContainsKey(originalMessage))
								{
									translationsByName[originalMessage].TranslatedMsg = msgTranslation;
								}
								else
								{
									Translation newTranslation = new Translation(gxLanguage.LNGStructure, messageId, originalMessage, msgTranslation,
																						 isUserDefinedMessage ? Translation.MessageType.User : Translation.MessageType.System);
									gxLanguage.LNGStructure.Translations.Add(newTranslation);
								}
							}
						}
					}
				}
				((Entity)gxLanguage).Save();
				output.AddLine(Messages.Success);
			}
			return true;
		}

		/// <summary>
		/// One entry of the CrossReference section: an object, given by class and id, that refers
		/// to one exported message id.
		/// </summary>
		private struct Xref
		{
			internal Xref(int objCls, int objId, int msgId)
				: this()
			{
				ObjCls = objCls;
				ObjId = objId;
				MsgId = msgId;
			}

			internal int ObjCls { get; }
			internal int ObjId { get; }
			internal int MsgId { get; }
		}

		public override bool Export(ExportToFileOptions options, IOutputTarget output)
		{
			string exportToFile = options.FileName;
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings() { Indent = true };
			using (XmlWriter writer = XmlWriter.Create(exportToFile, xmlWriterSettings))
			{
				// XML Start
				writer.WriteStartDocument();
				writer.WriteStartElement("LanguageExport");

				// Knowledge base info
				writer.WriteElementString("ExportKB", options.Model.KB.Location);
				writer.WriteElementString("ExportModel", ((Entity)options.Model).Id.ToString());

				// Indexes messages by trimmed full text. When two messages have the same text, the
				// first one is kept, and its id is the one written.
				Dictionary<string, TranslationMessage> messagesByName = new Dictionary<string, TranslationMessage>();

				foreach (TranslationMessage msg in MessagesToExport(options))
				{
					string msgName = msg.FullName.Trim();
					if (!messagesByName.ContainsKey(msgName))
					{
						messagesByName.Add(msgName, msg);
					}
				}

				HashSet<string> messagesToExport = new HashSet<string>();
				// messagesToExport collects the union over all languages. A message is exported
				// once if ShouldExport accepts it for any language.
				foreach (Language language in options.Languages)
				{
					// Starts with every message and removes each one this language translates with
					// text that is not blank, so that ShouldExport can be asked about the rest
					// using an empty translation.
					HashSet<string> messagesWithNoTranslation = new HashSet<string>(messagesByName.Keys);
					foreach (Translation translation in language.LNGStructure.Translations)
					{
						string msgName = translation.Message.Trim();
						if (!string.IsNullOrWhiteSpace(translation.TranslatedMsg))
						{
							messagesWithNoTranslation.Remove(msgName);
						}

						if (messagesByName.ContainsKey(msgName) && ShouldExport(options, msgName, translation))
						{
							messagesToExport.Add(msgName);
						}
					}

					foreach (string msgName in messagesWithNoTranslation)
					{
						if (!messagesToExport.Contains(msgName) && messagesByName.TryGetValue(msgName, out TranslationMessage translatedMessage) &&
							ShouldExport(options, msgName, new Translation(language.LNGStructure, translatedMessage, "")))
						{
							messagesToExport.Add(msgName);
						}
					}
				}

				// Save all messages used
				output.AddText(Messages.ExportTranslationsStarting);
				writer.WriteStartElement("Messages");
				// Collects the written ids so that the cross-reference pass counts only references
				// to messages in this file.
				HashSet<int> exportedMsgsId = new HashSet<int>();
				foreach (string messageNewName in messagesToExport)
				{
					TranslationMessage message = messagesByName[messageNewName];
					exportedMsgsId.Add(message.Id);
					writer.WriteStartElement("Message");
					writer.WriteElementString("MsgId", message.Id.ToString());
					writer.WriteElementString("MsgType", message.MessageType.ToString());
					writer.WriteElementString("MsgText", message.FullName);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				output.AddLine(Messages.Success);

				// Save all Languages with their translations
				writer.WriteStartElement("Languages");
				foreach (Language language in options.Languages)
				{
					output.AddText(Messages.FormatExportTranslationsDefiningLanguage(language.Name));
					writer.WriteStartElement("Language");
					writer.WriteElementString("Id", language.Id.ToString());
					writer.WriteElementString("Name", language.Name);
					writer.WriteElementString("Description", language.Description);
					writer.WriteStartElement("Translations");
					foreach (Translation translation in language.LNGStructure.Translations)
					{
						string messageName = translation.Message.Trim();
						// Writes only translations of exported messages, using the message id from
						// messagesByName, because Import resolves them by MsgId.
						if (messagesToExport.Contains(messageName))
						{
							TranslationMessage message = messagesByName[messageName];
							writer.WriteStartElement("Translation");
							writer.WriteElementString("MsgId", message.Id.ToString());
							writer.WriteElementString("TranslationText", translation.TranslatedMsg);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement(); // Translations
					writer.WriteEndElement(); // Language
					output.AddLine(Messages.Success);
				}
				writer.WriteEndElement(); // Languages

				// Save all objects that use one of this messages
				output.AddText(Messages.ExportTranslationsObjectsDataStarting);
				List<Xref> xrefs = new List<Xref>();
				writer.WriteStartElement("Objects");
				// The Objects and CrossReference elements are always written and stay empty when
				// IncludeXRef is off.
				if (options.IncludeXRef)
				{
					foreach (EntityKey objKey in GetObjects(options))
					{
						using (IEnumerator<int> messages = ObjectReferencedMessages(options.Model, objKey, exportedMsgsId).GetEnumerator())
						{
							// Checks for a first match so that an object is written only if it
							// refers to at least one exported message. The do-while then records
							// that first id before moving on.
							if (messages.MoveNext())
							{
								int objCls = objKey.Type.ToShortObjClass();
								writer.WriteStartElement("Object");
								writer.WriteElementString("ObjCls", objCls.ToString());
								writer.WriteElementString("ObjId", objKey.Id.ToString());
								KBObject obj = KBObject.Get(options.Model, objKey);
								writer.WriteElementString("ObjName", obj.Name);
								writer.WriteElementString("ObjDesc", obj.Description);
								writer.WriteEndElement();

								// Save all Messages that are references by this object
								do
								{
									xrefs.Add(new Xref(objCls, objKey.Id, messages.Current));
								} while (messages.MoveNext());
							}
						}
					}
				}
				writer.WriteEndElement();
				output.AddLine(Messages.Success);

				// Save all references
				writer.WriteStartElement("CrossReference");
				if (options.IncludeXRef)
				{
					output.AddText(Messages.ExportTranslationsCrossReferenceStarting);
					foreach (Xref xref in xrefs)
					{
						writer.WriteStartElement("XRef");
						writer.WriteElementString("ObjCls", xref.ObjCls.ToString());
						writer.WriteElementString("ObjId", xref.ObjId.ToString());
						writer.WriteElementString("MsgId", xref.MsgId.ToString());
						writer.WriteEndElement();
					}
					output.AddLine(Messages.Success);
				}
				writer.WriteEndElement();
				writer.WriteEndElement();// LanguageExport
			}
			return true;
		}

		/// <summary>
		/// Restricts GetReferencesFrom to references whose target type is m_TranslationType.
		/// </summary>
		private static readonly Guid[] m_ToMessages = new Guid[] { m_TranslationType };
		private static readonly Guid[] m_ObjectTypes = new Guid[] { ObjClass.Transaction, ObjClass.WebPanel, ObjClass.WorkPanel, ObjClass.Report, ObjClass.Procedure };

		/// <summary>
		/// Yields, lazily, the target id of each message reference from objKey whose id is in
		/// messages. A message referenced more than once yields its id each time.
		/// </summary>
		private IEnumerable<int> ObjectReferencedMessages(KBModel model, EntityKey objKey, HashSet<int> messages)
		{
			foreach (EntityReference reference in model.GetReferencesFrom(objKey, 0, m_ToMessages))
			{
				if (messages.Contains(reference.To.Id))
				{
					yield return reference.To.Id;
				}
			}
		}
	}
}
