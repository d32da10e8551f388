/*
 * Base converter between parseable source text and its stored and generated forms. A string,
 * KMString or the nested StringToParse is validated against the parser chosen by Type and wrapped
 * as a ParseableString tied to the owning KB object. A StringStorage value is translated from
 * source by the language engine when one is available. In the other direction the converter
 * produces trimmed text, StringStorage converted back by the engine, or a Prolog SpecString.
 * Subclasses set Type and IgnorePosition in their constructors and wrap the ParseableString in
 * their own types.
 */
using System;
using System.Globalization;
using System.ComponentModel;

using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Exceptions;

namespace Jalnora.Elderen.Common.Converters
{
	public class ParseableStringConverter : TypeConverter, ISpecTokenizer
	{
        public ParseableStringConverter()
        {
        }

        public ParseableStringConverter(ParserType type)
		{
			Type = type;
		}

		public ParserType Type { get; set; }

		/// <summary>
		/// Passed to the engine's Prolog conversion when the output is a SpecString.
		/// </summary>
		public bool IgnorePosition { get; set; }

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string)   ||
				    sourceType == typeof(StringStorage) ||
                    sourceType == typeof(KMString) || sourceType == typeof(StringToParse));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)     ||
				    destinationType == typeof(StringStorage) ||
				    destinationType == typeof(SpecString) ||
                    destinationType == typeof(KMString) || destinationType == typeof(StringToParse));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return null;

			KBObject parent = GetParentFromContext(context);

			object result;
            if (value.GetType() == typeof(string) || value.GetType() == typeof(KMString) || value.GetType() == typeof(StringToParse))
			{
				//Si contiene un '_' seguido de una letra, el parser retornaba un objeto explicito por ese nombre.
				//(bug 37088)
				OutputMessages messages = new OutputMessages();
                // If validation fails, a ValidationException carrying the collected messages is
                // thrown, so invalid text never becomes a ParseableString.
                if (!SourceHelper.Validate(value.ToString(), GetParserInfo(context, parent), messages))
				{
					//ouputMessage cannot be added as innerException beacause the exception thrown when parsing an identifier is not visible for the user
					throw new ValidationException(Elderen.Common.Resources.Messages.FormatECannotValidateExpression(value), messages);
				}

                result = new ParseableString(parent, value.ToString());
			}
			else if (value.GetType() == typeof(StringStorage))
			{
				// Without a language service, the stored value's ToString text is used unchanged.
				if (CalroRaServices.IsLanguageAvailable)
				{
					string data = ((StringStorage)value).Data;
					// Empty storage skips the engine and gives an empty ParseableString.
					if (String.IsNullOrEmpty(data))
						result = new ParseableString(parent, "");
					else
					{
						ParserInfo info = GetParserInfo(context, parent);
						result = new ParseableString(parent, CalroRaServices.Language.CreateEngine().ConvertSourceToString(info, data));
					}
				}
				else
					result = new ParseableString(parent, value.ToString());
			}
			else
				//CannotConvertException are not shown in the UI, it generate an exception in the grammar parsing.
				throw new GxException(Elderen.Common.Resources.Messages.FormatECannotConvertExpressionToParseableString(value.GetType().Name));
			return result;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// A null value is still let through to the SpecString branch so that it can produce
			// SpecString.Default.
			if (value == null && destinationType != typeof(SpecString))
				return null;

			KBObject parent = GetParentFromContext(context);

			object result = null;
			ParseableString v = value as ParseableString;
			if (destinationType == typeof(string) || destinationType == typeof(KMString) || destinationType == typeof(StringToParse))
			{
				// Text outputs are trimmed; a ParseableString whose Data is null gives null.
				if (v.Data != null)
				{
					if (destinationType == typeof(KMString))
						result = new KMString(v.Data.Trim());
                    else if (destinationType == typeof(StringToParse))
						result = new StringToParse(v.Data.Trim());
					else
						result = v.Data.Trim();
				}
			}
			else if (destinationType == typeof(StringStorage))
			{
				ParserInfo info = GetParserInfo(context, parent);
				if (CalroRaServices.IsLanguageAvailable)
				{
					string data;
					try
					{
						// A null result from the engine becomes an empty string. A
						// ValidationException falls back to the unconverted text, so the raw text
						// is stored and the conversion does not fail.
						data = CalroRaServices.Language.CreateEngine().ConvertStringToSource(info, v.Data) ?? "";
					}
					catch (ValidationException)
					{
						data = v.Data;
					}
					result = new StringStorage(data);
				}
				else
					result = new StringStorage(v.Data);
			}
			else if (destinationType == typeof(SpecString))
			{
				if (value == null)
					result = SpecString.Default;
				else
				{
                    // SpecString output first goes through the StringToParse branch to get the
                    // trimmed text and then converts that source to Prolog; null Data leaves the
                    // result null.
                    object prop = ConvertTo(context, culture, value, typeof(StringToParse));
                    if(prop!=null)
                    {
					    ParserInfo info = GetParserInfo(context, parent);
					    result = new SpecString(CalroRaServices.Language.CreateEngine().ConvertSourceToProlog(info, prop.ToString(), IgnorePosition));
                    }
				}
			}
			else
				//CannotConvertException are not shown in the UI, it generate an exception in the grammar parsing.
				throw new GxException(Elderen.Common.Resources.Messages.FormatECannotConvertTypeToType(value.GetType().Name, destinationType.Name));

			return result;
		}

		/// <summary>
		/// Finds the owning KBObject by trying, in order, the web-property context helper (its
		/// exceptions are logged and ignored), the context instance itself, a PropertyManager's
		/// owner and a Variable's KBObject. Returns null when nothing matches or there is no
		/// context.
		/// </summary>
		protected static KBObject GetParentFromContext(ITypeDescriptorContext context)
		{
			KBObject kbObject = null;
			try
			{
				kbObject = ContextWebProp.GetKBObject(context);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}

			if (kbObject == null && context != null && context.Instance != null)
			{
				kbObject = context.Instance as KBObject;
                if (kbObject == null)
				{
					PropertyManager pm = context.Instance as PropertyManager;
					if (pm != null)
						kbObject = pm.Owner as KBObject;
				}

				if (kbObject == null)
				{
					Variable var = context.Instance as Variable;
					if (var != null)
						kbObject = var.KBObject;
				}
			}
			return kbObject;
		}

		private ParserInfo GetParserInfo(ITypeDescriptorContext context, KBObject parent)
		{
			// An instance that is a variables-part provider may supply its own ParserInfo for this
			// Type; otherwise a new ParserInfo over the parent is built.
			Parts.Providers.IVariablesPartProvider varProvider = context?.Instance as Parts.Providers.IVariablesPartProvider;
			if (varProvider != null)
			{
				ParserInfo pi = varProvider.GetParserInfo(Type);
				if (pi != null)
					return pi;
			}
			return new ParserInfo(parent, Type);
		}


		/// <summary>
		/// Marker subtype whose exact-type checks send it down the text branches instead of the
		/// StringStorage engine branch, which lets ConvertTo reuse the trimmed-text path for
		/// SpecString output.
		/// </summary>
		protected class StringToParse : StringStorage
		{
			public StringToParse(string data) : base (data)
			{
			}
		}
    }
}
