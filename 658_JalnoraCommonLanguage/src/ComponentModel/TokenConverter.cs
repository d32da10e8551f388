/*
 * Converts between token lists and their stored or editable forms. ConvertFrom reads stored XML (a
 * StringStorage or a TextReader) back into a TokenDataList, or tokenizes source text or a
 * ParserManager's input by handing the parser a fresh TokenManager. ConvertTo either serializes
 * the list into a StringStorage or rebuilds source text, resolving ids through the model of the
 * ParserInfo found in the descriptor context. While text is being rebuilt, a module name waits in
 * the ContextText property and is written in front of the next appended text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using System.Reflection;
using System.Text;

using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Language.Parser;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Common.Language.ComponentModel
{
	class TokenConverter : TypeConverter
	{
		#region Constructor

		public TokenConverter()
		{
		}
		#endregion

		/// <summary>
		/// Pending module-name prefix during ConvertTo: set by a Module object token and grown by
		/// Comma tokens. It is then written before the next appended text or joined to the next
		/// object name. ConvertTo clears it before it starts.
		/// </summary>
		private StringBuilder ContextText
		{
			get;
			set;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(StringStorage) || sourceType == typeof(string) || sourceType == typeof(ParserManager) || sourceType == typeof(TextReader));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)
				|| destinationType == typeof(KMString)
				|| destinationType == typeof(StringStorage)
				|| destinationType == typeof(KMGuidString));
		}

		/// <summary>
		/// Null returns null. The type tests run in the order StringStorage, TextReader, string,
		/// ParserManager, and any other type throws.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
			{
				return null;
			}
			object result = null;
			// Any deserialization failure is logged and replaced by a GxException with the fixed
			// cannot-deserialize message.
			if (value is StringStorage)
			{
				try
				{
					result = XmlSerializer<TokenDataList>.DeserializeFromString(new TokenDataListSerializer(), value.ToString());
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					throw new GxException(Messages.SRC0009_CannotDeserializeTokens);
				}
				return result;
			}
			TextReader textReader = value as TextReader;
			if (textReader != null)
			{
				try
				{
					result = XmlSerializer<TokenDataList>.Deserialize(textReader, new TokenDataListSerializer());
				}
				catch (Exception ex2)
				{
					ExceptionManager.LogException(ex2);
					throw new GxException(Messages.SRC0009_CannotDeserializeTokens);
				}
				return result;
			}
			string text = value as string;
			if (text != null)
			{
				IParserEngine parserEngine = CalroRaServices.Language.CreateEngine();
				ParserInfo parserInfo = null;
				// Both text branches need context.Instance to be a ParserInfo, because its Model
				// is read right after.
				if (context != null && context.Instance is ParserInfo)
				{
					parserInfo = (ParserInfo)context.Instance;
				}
				TokenManager tokenManager = TokenManager.CreateManager(parserInfo.Model.KB, parserInfo.Type == ParserType.Rio || parserInfo.Type == ParserType.Export);
				OutputMessages outputMessages;
				// If tokenizing non-blank text fails with no reported error, a generic error is
				// added so that it throws below. Blank text that fails silently returns null.
				// Errors throw even when Tokenize returned true.
				if (parserEngine.Tokenize(tokenManager, true, parserInfo, text, out outputMessages))
				{
					result = tokenManager.Tokens;
				}
				else if (!string.IsNullOrWhiteSpace(text) && (outputMessages == null || !outputMessages.HasErrors))
				{
					if (outputMessages == null)
					{
						outputMessages = new OutputMessages();
					}
					outputMessages.Add(new OutputError(Messages.SRC0010_CannotConvertStr2Tokens));
				}
				if (outputMessages != null && outputMessages.HasErrors)
				{
					throw new ValidationException(Messages.SRC0019_Error, outputMessages);
				}
				return result;
			}
			ParserManager parserManager = value as ParserManager;
			if (parserManager != null)
			{
				ParserInfo parserInfo2 = null;
				if (context != null && context.Instance is ParserInfo)
				{
					parserInfo2 = (ParserInfo)context.Instance;
				}
				TokenManager tokenManager2 = TokenManager.CreateManager(parserInfo2.Model.KB, false);
				// The manager's own tokenizer is swapped for the new TokenManager so that Tokenize
				// fills it, and it is put back before the tokens are returned.
				IParserTokenizer tokenizer = parserManager.Tokenizer;
				parserManager.Tokenizer = tokenManager2;
				// An unvalidated manager skips tokenizing. The manager's own errors are thrown
				// first; otherwise the generic cannot-convert-value error is thrown.
				bool flag = parserManager.IsValidated && parserManager.Tokenize(false);
				if (parserManager.Messages != null && parserManager.Messages.HasErrors)
				{
					throw new ValidationException(Messages.SRC0019_Error, parserManager.Messages);
				}
				if (!flag)
				{
					throw new ValidationException(Messages.SRC0011_CannotConvertVal2Tokens, new OutputMessages());
				}
				parserManager.Tokenizer = tokenizer;
				result = tokenManager2.Tokens;
				return result;
			}
			throw new GxException(Messages.FormatSRC0012_UnsupportedType(value.GetType().Name));
		}

		/// <summary>
		/// A TokenManager gives its Tokens. Null, or any value other than a TokenDataList, counts
		/// as no tokens.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			TokenDataList tokenDataList = null;
			if (value != null)
			{
				TokenManager tokenManager = value as TokenManager;
				if (tokenManager != null)
				{
					tokenDataList = tokenManager.Tokens;
				}
				else
				{
					TokenDataList tokenDataList2 = value as TokenDataList;
					if (tokenDataList2 != null)
					{
						tokenDataList = tokenDataList2;
					}
				}
			}
			if (destinationType == typeof(StringStorage))
			{
				// A null or empty list becomes a StringStorage holding null, not an empty XML
				// list.
				string str = (tokenDataList == null || tokenDataList.Count == 0) ? null : XmlSerializer<TokenDataList>.ToString(new TokenDataListSerializer(), tokenDataList);
				return new StringStorage(str);
			}
			if (destinationType != typeof(string) && destinationType != typeof(KMString) && destinationType != typeof(KMGuidString))
			{
				throw new GxException(Messages.FormatSRC0005_CannotConvertExpression(destinationType));
			}
			this.ContextText = null;
			StringBuilder stringBuilder = new StringBuilder();
			// Text is rebuilt only when there are tokens, the instance is a ParserInfo and it has
			// a model. If the list is null, the instance is not a ParserInfo or the model is null,
			// an empty text is returned.
			if (tokenDataList != null)
			{
				ParserInfo parserInfo = context.Instance as ParserInfo;
				if (parserInfo != null)
				{
					KBModel model = parserInfo.Model;
					if (model != null)
					{
						// guid is the class a Message token sets for the next token. objKey is the
						// last object key built, and typePart is the part Guid text from a
						// LocalizableExpression. All three are read by later tokens.
						Guid guid = Guid.Empty;
						EntityKey objKey = null;
						string typePart = null;
						foreach (TokenData current in tokenDataList)
						{
							TokensIds tokenId = (TokensIds)current.Token;
							switch (tokenId)
							{
							// Writes nothing. The class comes from the short class Id when Word is
							// empty; otherwise Word is parsed as a Guid.
							case TokensIds.Message:
								if (string.IsNullOrEmpty(current.Word))
								{
									guid = ObjClass.FromShortObjClass(current.Id);
								}
								else
								{
									guid = new Guid(current.Word);
								}
								break;
							// While a prefix is pending, the comma joins the prefix instead of the
							// output.
							case TokensIds.Comma:
								if (ContextText != null)
								{
									ContextText.Append(current.Word);
								}
								else
								{
									AppendTextWithContext(stringBuilder, current.Word);
								}
								break;
							case TokensIds.Attribute:
							{
								if (current.Id != 0)
								{
									Attribute attribute = Attribute.Get(model, current.Id);
									if (attribute != null)
									{
										if (destinationType == typeof(KMGuidString))
										{
											stringBuilder.Append(attribute.Guid.ToString());
										}
										else
										{
											AppendTextWithContext(stringBuilder, attribute.Name);
										}
										break;
									}
								}
								AppendTextWithContext(stringBuilder, current.Word);
								break;
							}
							case TokensIds.Structure:
								AppendTextWithContext(stringBuilder, StructureInfoProvider.GetName(model, StructureTypeReference.DeserializeFromString(current.Word)));
								break;
							case TokensIds.Primary:
								// In pattern, pattern-source and variables parsing, an empty
								// Primary word becomes the Order keyword, with a space added only
								// when needed: 'a' gives 'a Order ', and 'a ' also gives 'a Order
								// '.
								if (string.IsNullOrEmpty(current.Word) && (parserInfo.Type == ParserType.PatternSource || parserInfo.Type == ParserType.Pattern || parserInfo.Type == ParserType.Variables))
								{
									if (stringBuilder.Length > 0 && stringBuilder[stringBuilder.Length - 1] != ' ')
									{
										AppendTextWithContext(stringBuilder, " Order ");
									}
									else
									{
										AppendTextWithContext(stringBuilder, "Order ");
									}
								}
								else
								{
									AppendTextWithContext(stringBuilder, current.Word);
								}
								break;
							case TokensIds.LocalizableExpression:
								typePart = current.Word;
								break;
							case TokensIds.LocalizableExpressionId:
								// Writes the name of the item whose Guid is in Word, taken from
								// the earlier object's part. Any missing key, part or item falls
								// back to the raw Word.
								if (objKey != null && typePart != null)
								{
									KBObject kBObject = KBObject.Get(model, objKey);
									KBObjectPart kBObjectPart;
									if (kBObject.Parts.TryGetValue(new Guid(typePart), out kBObjectPart))
									{
										IStructureItemProvider structureItemProvider = kBObjectPart as IStructureItemProvider;
										if (structureItemProvider != null)
										{
											IStructureItem itemByGuid = structureItemProvider.GetItemByGuid(new Guid(current.Word));
											if (itemByGuid != null)
											{
												AppendTextWithContext(stringBuilder, itemByGuid.Name);
												break;
											}
										}
									}
								}
								AppendTextWithContext(stringBuilder, current.Word);
								break;
							case TokensIds.Domain:
							case TokensIds.Object:
							case TokensIds.Function:
							case TokensIds.Call:
								if (tokenId == TokensIds.Domain)
								{
									guid = ObjClass.Domain;
								}
								// The class is Domain for Domain tokens; otherwise it is whatever
								// a preceding Message set, or Guid.Empty. Ids of zero or less
								// write the raw word.
								if (current.Id <= 0)
								{
									AppendTextWithContext(stringBuilder, current.Word);
									break;
								}
								objKey = new EntityKey(guid, current.Id);
								KBObjectNameKey name = model.Objects.GetName(objKey);
								// Module names are not written here; they join the pending prefix
								// for the next text.
								if (guid == KBObjectClasses.Module)
								{
									if (this.ContextText == null)
									{
										this.ContextText = new StringBuilder();
									}
									this.ContextText.Append((name != null) ? name.ObjectName : current.Word);
									break;
								}
								if (name != null)
								{
									if (name.Type == typeof(MissingKBObject).GUID)
									{
										MissingKBObject missingKBObject = (MissingKBObject)KBObject.Get(model, objKey);
										KBObjectReference innerReference = missingKBObject.InnerReference;
										if (innerReference != null)
										{
											stringBuilder.Append(innerReference.GetName(model));
										}
										else
										{
											stringBuilder.Append("\"" + missingKBObject.ReferencedName + "\"");
										}
									}
									else if (destinationType == typeof(KMGuidString))
									{
										stringBuilder.Append(model.Objects.Get(objKey).Guid.ToString());
									}
									else
									{
										// The pending prefix plus Word, with no separator added,
										// is kept only if it resolves unambiguously from the
										// current module to this same key. Otherwise the qualified
										// name is written.
										string name2 = string.Format("{0}{1}", this.ContextText, current.Word);
										ResolveKeyResult resolved;
										if (!model.Objects.ResolveName(parserInfo.CurrentModule, null, name2, out resolved) || resolved.IsAmbiguous || resolved.Match != objKey)
										{
											stringBuilder.Append(name.QualifiedName);
										}
										else
										{
											stringBuilder.Append(name2);
										}
									}
								}
								else
								{
									stringBuilder.Append(current.Word);
								}
								this.ContextText = null;
								break;
							default:
								AppendTextWithContext(stringBuilder, current.Word);
								break;
							}
							// Only a Message token keeps the class Guid, so a class it sets
							// reaches just the next token.
							if (current.Token != (int)TokensIds.Message)
							{
								guid = Guid.Empty;
							}
							// The object key survives the six token kinds that ResetObjectKey
							// excludes, for example the sequence Object, Dot,
							// LocalizableExpression, LocalizableExpressionId. It is dropped after
							// any other token.
							if (this.ResetObjectKey(current.Token))
							{
								objKey = null;
							}
						}
					}
				}
			}
			if (destinationType == typeof(KMString))
			{
				return new KMString(stringBuilder.ToString());
			}
			if (destinationType == typeof(KMGuidString))
			{
				return new KMGuidString(stringBuilder.ToString());
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Writes the pending prefix ahead of the new text and clears it.
		/// </summary>
		private void AppendTextWithContext(StringBuilder text, string newText)
		{
			if (this.ContextText != null)
			{
				text.Append(this.ContextText);
				this.ContextText = null;
			}
			text.Append(newText);
		}

		private bool ResetObjectKey(int token)
		{
			return token != (int)TokensIds.Message && token != (int)TokensIds.Object && token != (int)TokensIds.Dot && token != (int)TokensIds.Comma && token != (int)TokensIds.LocalizableExpression && token != (int)TokensIds.LocalizableExpressionId;
		}
	}
}
