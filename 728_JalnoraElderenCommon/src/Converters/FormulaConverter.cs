/*
 * Converts formulas between a parsed Formula and text, KMString, serialized XML in StringStorage,
 * and a parser SpecString. Text is parsed by the language engine and tokenized into a Formula by
 * FormulaTokenizer. Writing text walks the tokens back, replacing attribute and object ids with
 * current names and qualifying names that would not resolve to the same object. The formula's
 * parent comes from the descriptor context's Instance, and a FormulaConverterContext instance also
 * supplies an attribute scope for name lookup.
 */
using System;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Collections;
using System.ComponentModel;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;

using AttributeCollection = Jalnora.Elderen.Common.Collections.AttributeCollection;
namespace Jalnora.Elderen.Common.Converters
{
	/// <summary>
	/// Pairs a formula parent with an attribute scope so both can travel as a context's Instance,
	/// from which GetParentFromContext builds a FormulaAttributeFinder.
	/// </summary>
	internal class FormulaConverterContext
	{
		ITypedObject m_Parent;
		AttributeCollection m_AttributeScope;

		public FormulaConverterContext(ITypedObject parent, AttributeCollection scope)
		{
			this.Parent = parent;
			this.Scope = scope;
		}

		public ITypedObject Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		public AttributeCollection Scope
		{
			get { return m_AttributeScope; }
			internal set { m_AttributeScope = value; }
		}
	}

	[CacheTypeConverterResult]
	public class FormulaConverter : TypeConverter
	{
		/// <summary>
		/// Holds the module prefix collected from module tokens until the next object name is
		/// written. It is shared across calls on one converter and reset when each text conversion
		/// starts.
		/// </summary>
		private StringBuilder ContextText { get; set; }

		#region TypeConverter members implementation.
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString) || destinationType == typeof(SpecString);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// The context must be non-null past this point, because GetParentFromContext reads its
			// Instance.
			if (value == null || (value.ToString() == string.Empty))
				return null;
			Type valueType = value.GetType();
			AttributeFinder attFinder;
			ITypedObject formulaParent = GetParentFromContext(context, out attFinder);
			KBModel model = Formula.GetModel(formulaParent) ?? Jalnora.Architecture.Common.Converters.ConverterHelper.GetModelFromContext(context);
			Formula f;

			if (valueType == typeof(string) || valueType == typeof(KMString))
			{
				string src = value.ToString().Trim();
				if (src.Length == 0)
					return null;
				// During an import the source is validated, converted to the engine's source form
				// and back to a string before parsing. If validation or conversion fails, the
				// original text is parsed as it is.
				if (BLServices.KnowledgeManager != null && model != null && BLServices.KnowledgeManager.GetIsImporting(model.KB))
				{
					IParserEngine engine = CalroRaServices.Language.CreateEngine();
					OutputMessages messages = new OutputMessages();
					string src2;
					if (Jalnora.Elderen.Common.Parts.SourceHelper.Validate(engine, src, GetParserInfo(model, context), messages) && engine.ConvertToSource(out src2))
					{
						src = engine.ConvertSourceToString(GetParserInfo(model, context), src2);
					}
				}
				f = ParseToString(context, formulaParent, attFinder, src);
			}
			else if (valueType == typeof(StringStorage))
			{
				string src = ((StringStorage)value).Data;
				f = XmlSerializer<Formula>.DeserializeFromString(Formula.GetSerializer(), src);

				if (formulaParent != null)
					f.Parent = formulaParent;
				else
					f.ParentModel = model;
			}
			else
				throw new GxException(Messages.MEFailConvertFromUnknownType);

			return f;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// SpecString is the only target that accepts a null value, mapping it to
			// SpecString.Default.
			if (value == null && destinationType != typeof(SpecString))
				return null;

			Formula f = value as Formula;

			object ret = null;
			if (destinationType == typeof(string) || destinationType == typeof(KMString))
			{
				ContextText = null;
				KBModel model = f.ParentModel;
				Guid ekey = Guid.Empty;
				StringBuilder sb = new StringBuilder();
				bool isFollowupToken = false;

				// Structural tokens are upper-cased and keywords lower-cased. Attributes with a
				// positive id are written by their current name, and anything else falls back to
				// its raw text.
				foreach (Token t in f)
				{
					switch (t.TokenId)
					{
						case TokensIds.Base:
						case TokensIds.BinFunction:
						case TokensIds.PropAccessor:
						case TokensIds.Precedence:
							sb.Append(t.Text.ToUpper());
							break;
						case TokensIds.Keyword:
							sb.Append(t.Text.ToLower());
							break;
						case TokensIds.Att:
						case TokensIds.SubForFollowUp:
							if (t.Id > 0)
							{
								Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Elderen.Common.Objects.Attribute.Get(model, t.Id);
								sb.Append(att.Name);
							}
							else
								goto default;
							break;
						// A VrtLink token writes nothing. It sets the object type, from a Guid in
						// its text or a short class id, for the next token only, because ekey is
						// cleared after every other token.
						case TokensIds.VrtLink://Type
							if (!string.IsNullOrEmpty(t.Text))
								ekey = new Guid(t.Text);
							else
								ekey = ObjClass.FromShortObjClass(t.Id);
							break;
						case TokensIds.Domain:
							ekey = ObjClass.Domain;
							goto case TokensIds.Image;
						case TokensIds.Sdttype:
						case TokensIds.Image:
							if (t.Id > 0)
							{
								EntityKey key = new EntityKey(ekey, t.Id);
								KBObjectNameKey ret2 = model.Objects.GetName(key);

								// A module-typed name is not written here; its text goes into
								// ContextText as the prefix for the following object name.
								if (ekey == Jalnora.Architecture.Common.KBObjectClasses.Module)
								{
									if (ContextText == null)
										ContextText = new StringBuilder();
									ContextText.Append(t.Text);
									break;
								}

								if (ret2 != null)
								{
									// A missing object is written by its inner reference name when
									// it has one, otherwise as its referenced name in double
									// quotes.
									if (ret2.Type == typeof(MissingKBObject).GUID)
									{
										//missing objects will not exist so we won't be able to get their full name.
										MissingKBObject missing = (MissingKBObject)KBObject.Get(model, key);
										KBObjectReference reference = missing.InnerReference;
										if (reference != null)
											sb.Append(reference.GetName(model));
										else
											sb.AppendFormat("\"{0}\"", missing.ReferencedName);
									}
									else if (isFollowupToken)
										sb.Append(ret2.QualifiedName);
									else
									{
										// The name is tried with any pending module prefix; if it
										// does not resolve, is ambiguous, or resolves to another
										// object, the qualified name is written instead.
										string text = string.Format("{0}{1}", this.ContextText, t.Text);
										ResolveKeyResult result;
										bool nameResolved = model.Objects.ResolveName(null, key.Type, text, out result);
										if (nameResolved && (result.IsAmbiguous || result.Match != key) || !nameResolved)
											sb.Append(Jalnora.Architecture.Common.Modules.ObjectNameResolver.Qualify(model, null, key, ret2));
										else
											sb.Append(text);
									}
									this.ContextText = null;
									break;
								}
							}
							goto default;
						// Module tokens extend a prefix started by a module-typed name, and with
						// no prefix pending they are written as plain text.
						case TokensIds.Module:
							if (ContextText == null)
								goto default;
							ContextText.Append(t.Text);
							break;
						default:
							sb.Append(t.Text);
							break;
					}
					if (t.TokenId != TokensIds.VrtLink)
					{
						ekey = Guid.Empty;
					}
				}

				if (sb.Length > 0)
				{
					if (destinationType == typeof(KMString))
					{
						ret = new KMString(sb.ToString().Trim());
					}
					else
					{
						ret = sb.ToString().Trim();
					}
				}
			}
			else if (destinationType == typeof(StringStorage))
			{
				ret = new StringStorage(XmlSerializer<Formula>.ToString(Formula.GetSerializer(), f));
			}
			else if (destinationType == typeof(SpecString))
			{
				if (value == null)
				{
					ret = SpecString.Default;
				}
				else
				{
					// Renders the formula as text first, then converts that text to the engine's
					// Prolog form.
					string src = this.ConvertTo(context, culture, value, typeof(string)).ToString();
					ParserInfo info = GetParserInfo(f.ParentModel, context);
					ret = new SpecString(CalroRaServices.Language.CreateEngine().ConvertSourceToProlog(info, src, true), "source");
				}
			}
			else
				throw new GxException(Messages.MEFailConvertToUnknownType);

			return ret;
		}

		/// <summary>
		/// Returns null for empty input, for a failed parse, or when the tokenizer yields no
		/// tokens. Any error in the engine output throws ValidationException carrying that output.
		/// </summary>
		private static Formula ParseToString(ITypeDescriptorContext context, ITypedObject frmParent, AttributeFinder attFinder, string value)
		{
			Formula ret = null;
			if (value != null && value != string.Empty)
			{
				IParserEngine engine = CalroRaServices.Language.CreateEngine();
				FormulaTokenizer tokenizer = new FormulaTokenizer(frmParent);
				ParserInfo info = GetParserInfo(Formula.GetModel(frmParent), context);
				info.AttributeFinder = attFinder;
				// Normalization is off while a formula is edited through a
				// FormulaTypeDescriptorContext, and for attributes of a virtual model.
				info.Flags.Normalized = !(context is FormulaTypeDescriptorContext && ((FormulaTypeDescriptorContext)context).EditingFormula) && !(context.Instance is Jalnora.Elderen.Common.Objects.Attribute && ((Jalnora.Elderen.Common.Objects.Attribute)context.Instance).Model.IsVirtual);

				if (engine.ParseFormula(info, engine.GetStringBuffer(value)))
				{
					engine.Tokenizer = tokenizer;
					engine.Tokenize();

					if (tokenizer.Data != null && tokenizer.Data.Count > 0)
						ret = tokenizer.Data;
				}

				if (engine.Output != null && engine.Output.HasErrors)
					throw new ValidationException(Messages.FormatFormulaErrorValidating(value), engine.Output);
			}

			return ret;

		}

		/// <summary>
		/// Only a FormulaConverterContext also yields an attribute finder; every other case leaves
		/// attFinder null. An IExtendsPropertiesObject yields a parent only when its properties
		/// object is an Attribute.
		/// </summary>
		private static ITypedObject GetParentFromContext(ITypeDescriptorContext context, out AttributeFinder attFinder)
		{
			attFinder = null;

			switch (context.Instance)
			{
				case Jalnora.Elderen.Common.Objects.Attribute att:  return att;
				case Variable var:                                 return var;
				case Jalnora.Elderen.Common.Objects.Domain dom:     return dom;
				case Jalnora.Elderen.Common.Parts.SDT.SDTItem sdt:  return sdt;
				case Jalnora.Elderen.Common.Parts.SDT.SDTItemEntity sdtit: return sdtit;
				case Jalnora.Common.Properties.IExtendsPropertiesObject io: return io.GetPropertiesObject() as Jalnora.Elderen.Common.Objects.Attribute;
				case FormulaConverterContext fcc:
					attFinder = new FormulaAttributeFinder(Formula.GetModel(fcc.Parent), fcc.Scope);
					return fcc.Parent;
				case Jalnora.Common.Properties.PropertyManager pm:  return pm.Owner as ITypedObject; //Para los attributeProperties
				default:                                           return null;
			}
		}

		/// <summary>
		/// When the parent is a PropertiesObject whose definition for the edited property has the
		/// FlagFormulaTypeWithVariables flag, that flag's value is passed to the parser as context
		/// info.
		/// </summary>
		private static ParserInfo GetParserInfo(KBModel model, ITypeDescriptorContext context)
		{
			ParserInfo info = new ParserInfo(model, ParserType.Formula);
			if (context != null)
			{
				AttributeFinder attFinder;
				PropertiesObject pObj = GetParentFromContext(context, out attFinder) as PropertiesObject;
				if (pObj != null && context.PropertyDescriptor != null)
				{
					PropDefinition prop = pObj.GetPropertyDefinition(context.PropertyDescriptor.Name);
					string flagValue;
					if (prop != null && prop.HasFlag("FlagFormulaTypeWithVariables", out flagValue))
					{
						info.SetContextInfo("ParserPropertyContext_FormulaTypeWithVariables", flagValue);
					}
				}
			}
			return info;
		}
		#endregion
	}
}
