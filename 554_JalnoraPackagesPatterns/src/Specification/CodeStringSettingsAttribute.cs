/*
 * Supplies the conversion pipeline for CodeString properties of pattern instance elements.
 * CodeStringSettingsAttribute sits on a property descriptor and carries the specification
 * attribute, from which the parser type and source part are derived. CodeStringConverter finds
 * that attribute through the descriptor context and asks the element's owning object, when it is
 * an IMultiSourceObject, for parser info. It then uses a parser engine to validate user text,
 * translate between display text and stored source, and collect entity references.
 * CodeStringWrapper maps a CodeString property onto a plain string property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using System.ComponentModel;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Patterns.Specification
{
	public class CodeStringSettingsAttribute : Attribute
	{
		private readonly SpecificationAttribute m_Attribute;

		public CodeStringSettingsAttribute(SpecificationAttribute att)
		{
			m_Attribute = att;
		}

		public SpecificationAttribute Attribute { get { return m_Attribute; } }
		public ParserType ParserType
		{
			get
			{
				// Only code-typed specification attributes have a parser type; any other attribute
				// yields ParserType.Undefined.
				if (this.Attribute.IsCodeType())
					return this.Attribute.GetCodeInfo().Type;
				else
					return ParserType.Undefined;
			}
		}

		public Guid ObjectType
		{
			get
			{
				return ObjClass.WebPanel;
			}
		}

		public Guid SourceType
		{
			get
			{
				// Condition maps to the Conditions part and Rule to the Rules part; every other
				// parser type, Undefined included, falls back to Events.
				switch (this.ParserType)
				{
					case ParserType.Condition:
						return PartType.Conditions;
					case ParserType.Rule:
						return PartType.Rules;
					default:
						return PartType.Events;
				}
			}
		}

		/// <summary>
		/// Returns the first CodeStringSettingsAttribute on the context's property descriptor, or
		/// null when the context, its descriptor or such an attribute is missing.
		/// </summary>
		public static CodeStringSettingsAttribute GetFrom(ITypeDescriptorContext context)
		{
			if (context != null)
			{
				if (context.PropertyDescriptor != null)
				{
					foreach (Attribute attr in context.PropertyDescriptor.Attributes)
					{
						if (attr is CodeStringSettingsAttribute)
							return (CodeStringSettingsAttribute)attr;
					}
				}
			}
			return null;
		}
	}		

	internal class CodeStringWrapper : PropertyWrapper<CodeString, string>
	{
		public CodeStringWrapper(string name, string basePropName) : base(name, basePropName) { }

		/// <summary>
		/// A missing CodeString reads as an empty string, so the wrapped string property never
		/// yields null.
		/// </summary>
		protected override string ConvertFromBase(IPropertyBag properties, CodeString baseValue)
		{
			if (baseValue == null)
				return string.Empty;
			else
				return baseValue.Data;
		}

		/// <summary>
		/// Only null maps to null; an empty string still becomes a CodeString with empty data.
		/// </summary>
		protected override CodeString ConvertToBase(IPropertyBag properties, string value)
		{
			if (value == null)
				return null;
			else
				return new CodeString(value);
		}
	}
	

	public class CodeStringConverter : System.ComponentModel.TypeConverter
	{
		/// <summary>
		/// Accepts plain text, KMString and StringStorage, matching the three branches of
		/// ConvertFrom.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return 
				(sourceType == typeof(string) || 
				sourceType == typeof(StringStorage)||
				sourceType == typeof(KMString));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) ||
				destinationType == typeof(StringStorage)||
				destinationType == typeof(KMString));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// Without a context no parser settings can be found, so nothing is converted.
			if (value == null || context == null)
				return null;

			ParserInfo pi = GetParserInfo(context);

			IParserEngine engine = null;

			// An engine is created only when parser info exists; every later use of it is guarded
			// by UseParser on the same info.
			if (pi != null)
				engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine();

			if (value is string)
			{
				string codeSource = (string)value;
				
				// Empty text converts to null rather than to an empty CodeString.
				if (string.IsNullOrEmpty(codeSource))
					return null;

				// While the knowledge base is importing, the parser info is dropped so the text is
				// kept as given without validation.
				if (pi != null && pi.Model != null)
				{
					IKnowledgeManagerService kmService = Jalnora.Architecture.Common.Services.Services.TryGetService<IKnowledgeManagerService>();
					if (kmService != null && kmService.GetIsImporting(pi.Model.KB))
						pi = null;
				}

				// Text the engine rejects throws a ValidationException that carries the engine's
				// output messages.
				if (UseParser(pi) && !engine.Validate(pi, codeSource))
					throw new ValidationException(Resources.Messages.FormatInvalidExpression(codeSource), engine.Output);

				return new CodeString(codeSource);
			}
			else if (value is KMString)
			{
				// KMString is tested before StringStorage, and its data is taken as is without any
				// parsing.
				string data = ((StringStorage)(KMString)value).Data;

				if (string.IsNullOrEmpty(data))
					return null;
				else
					return new CodeString(data);
			}
			else if (value is StringStorage)
			{
				string data = ((StringStorage)value).Data;

				if (string.IsNullOrEmpty(data))
					return null;
				else
				{
					// With parser info, stored data whose trimmed text starts with "<" is passed
					// through the engine's ConvertSourceToString; other stored data is used
					// unchanged.
					if (UseParser(pi) && data.Trim().StartsWith("<"))
						return new CodeString(engine.ConvertSourceToString(pi, data));
					else
						return new CodeString(data);
				}
			}
			else
				throw new NotSupportedException();
		}

		/// <summary>
		/// Parser-based handling applies exactly when parser info could be resolved.
		/// </summary>
		private static bool UseParser(ParserInfo parserInfo)
		{
			return parserInfo != null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			CodeString code = value as CodeString;

			// A value that is not a CodeString converts to null for every destination type.
			if (code != null)
			{
				if (destinationType == typeof(string))
					return code.Data;
				else if (destinationType == typeof(KMString))
					return new KMString(code.Data);
				else if (destinationType == typeof(StringStorage))
				{
					ParserInfo pi = GetParserInfo(context);

					// For storage the engine turns the display text into source; if that yields
					// null or empty, the raw text is stored instead.
					if (UseParser(pi))
					{
						string source = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine().ConvertStringToSource(pi, code.Data);
						if (string.IsNullOrEmpty(source))
							source = code.Data;						
						return new StringStorage(source);						
					}
					else
						return new StringStorage(code.Data);
				}
				else
					throw new NotSupportedException();
			}
			else
				return null;
		}

		/// <summary>
		/// Resolves parser info in steps: element attributes from the context, then the element's
		/// instance as an IMultiSourceObject, then the CodeStringSettingsAttribute that supplies
		/// the parser type. A null result from either of the first two steps means no parsing,
		/// while a missing settings attribute throws.
		/// </summary>
		private static ParserInfo GetParserInfo(ITypeDescriptorContext context)
		{
			PatternInstanceElementAttributes attributes = GetElementAttributes(context);

			if (attributes == null)
				return null;

			PatternInstanceElement element = attributes.Element;

			IMultiSourceObject externalObject = element.Instance as IMultiSourceObject;

			if (externalObject == null)
				return null;

			CodeStringSettingsAttribute settings = context.PropertyDescriptor.Attributes[typeof(CodeStringSettingsAttribute)] as CodeStringSettingsAttribute;

			if (settings == null)
				throw new InvalidOperationException();

			return externalObject.GetParserInfo(element, settings.ParserType);
		}
		/// <summary>
		/// Throws when the context or its descriptor is missing. Otherwise it takes the instance as
		/// element attributes, either directly or through an IExtendsProperties extender, and
		/// returns null if neither applies.
		/// </summary>
		protected static PatternInstanceElementAttributes GetElementAttributes(ITypeDescriptorContext context)
		{
			if (context == null || context.PropertyDescriptor == null)
				throw new InvalidOperationException();

			PatternInstanceElementAttributes attributes = context.Instance as PatternInstanceElementAttributes;

			if (attributes == null)
			{
				IExtendsProperties ep = context.Instance as IExtendsProperties;

				if (ep != null)
					attributes = ep.GetPropertiesExtender() as PatternInstanceElementAttributes;
			}

			return attributes;
		}

		/// <summary>
		/// Returns true with no messages when no parser applies. A ValidationException thrown while
		/// resolving or validating becomes a false result carrying its output.
		/// </summary>
		public static bool Validate(CodeString codeString, ITypeDescriptorContext context, out IOutputMessages msg)
		{
			try
			{
				ParserInfo parserInfo = GetParserInfo(context);

				if (UseParser(parserInfo))
				{
					IParserEngine engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine();
					bool result = engine.Validate(parserInfo, codeString.Data);
					msg = engine.Output;
					return result;
				}
				else
				{
					msg = null;
					return true;
				}
			}
			catch (ValidationException ex)
			{
				msg = ex.Output;
				return false;
			}
		}

		#region IHasEntityReferences Members

		public static IEnumerable<EntityReferenceTo> GetReferences(CodeString codeString, ITypeDescriptorContext context)
		{
			// Only contexts whose instance is itself element attributes produce references; the
			// owning object's model and key anchor each reference found in the text.
			PatternInstanceElementAttributes attributes = context.Instance as PatternInstanceElementAttributes;
			if (attributes == null)
				yield break;

			ParserInfo parserInfo = GetParserInfo(context);

			if (UseParser(parserInfo))
			{
				KBObject source = attributes.Element.Instance;
				IParserEngine engine = Jalnora.Elderen.Common.Services.CalroRaServices.Language.CreateEngine();

				foreach (EntityReference reference in SourceHelper.GetReferences(engine, codeString.Data, parserInfo, source.Model, source.Key))
					yield return new EntityReferenceTo(reference);
			}
		}
		#endregion
	}
}
