/*
 * Converts an application declaration to and from a colon-separated text, returned as a plain
 * string, KMString or StringStorage. ConvertFrom splits the text on ":" and turns the first part
 * into an object reference. When the context instance is a PropertiesObject, it resolves that part
 * through the model; otherwise, or when resolution fails, it uses the KBObjectReference converter.
 * It reads the mappings from the last part and, when there are exactly three parts, the
 * subcomponent from the middle one. ConvertTo writes the same layout back, taking the model from
 * the context instance's "Model" property.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Helpers;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	public class ApplicationDeclarationConverter : TypeConverter
	{
		/// <summary>
		/// Separates the reference, the subcomponent and the mapping block, as in
		/// "App:Sub:x,y;p,q,Ev;".
		/// </summary>
		private const string PARTS_SEPARATOR = ":";
		private const string MAPPINGS_SEPARATOR = ";";
		private const string MAPPING_PARTS_SEPARATOR = ",";

		private const string APPLICATION_DECLARATION = "ApplicationDeclaration";
		private const string APPLICATION_REFERENCE = "ApplicationReference";
		private const string PARAMETER_MAPPINGS = "ParameterMappings";
		private const string PARAMETER_MAPPING = "ParameterMapping";
		private const string PARAMETER_NAME = "ParameterName";
		private const string RELEVANT_DATA_NAME = "RelevantDataName";

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) ||
				sourceType == typeof(KMString) ||
				sourceType == typeof(StringStorage);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) ||
				destinationType == typeof(KMString) ||
				destinationType == typeof(StringStorage);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			// Blank or whitespace-only input yields null, and so does having no converter for
			// KBObjectReference.
			if (value == null || value.ToString().Trim().Length == 0 || converter == null) return null;

			string[] parts = value.ToString().Trim().Split(new string[] { PARTS_SEPARATOR }, StringSplitOptions.None);
			if (parts.Length == 0) return null;

			ApplicationDeclaration te = null;
			try
			{
				te = new ApplicationDeclaration();
				string kbObjectFullyQualifiedName = parts[0].Trim();
				// With a PropertiesObject instance, the name is resolved only among the types
				// listed by the settings attribute on the referenced property descriptor. A
				// non-matching result throws a ValidationException carrying the resolver's
				// message. If ResolveByTypeName returns false, the reference stays null and the
				// fallback below runs.
				PropertiesObject propsObject = context.Instance as PropertiesObject;
				if (propsObject != null)
				{
					KBObjectReferenceSettingsAttribute attr = Jalnora.Common.Properties.PropertiesHelper.GetDescriptorSettings<KBObjectReferenceSettingsAttribute>(Helpers.PropertiesHelper.GetReferencedPropertyDescriptor(context));
					KBModel model = propsObject.GetPropertyValue<KBModel>("Model");
					ResolveKeyResult resolveKeyResult;
					if (model.Objects.ResolveByTypeName(model.RootModule, attr.Types, kbObjectFullyQualifiedName, out resolveKeyResult))
					{
						if (resolveKeyResult.IsMatch)
						{
							KBObject kbObject = KBObject.Get(model, resolveKeyResult.Match);
							te.ApplicationReference = new KBObjectReference(kbObject);
						}
						else
						{
							throw new ValidationException(resolveKeyResult.ErrorMessage, new OutputMessages());
						}
					}
				}
				// The fallback runs both when there is no PropertiesObject and when model
				// resolution produced nothing.
				if (te.ApplicationReference == null)
				{
					te.ApplicationReference = converter.ConvertFrom(context, culture, kbObjectFullyQualifiedName) as KBObjectReference;
				}
			}
			catch (ArgumentNullException)
			{
				// An ArgumentNullException while building the reference discards the partial
				// declaration and yields null. Other exceptions, including the ValidationException
				// above, propagate to the caller.
				return null;
			}

			if (parts.Length >= 2)
			{
				// Mappings always come from the last part, so with two parts the second part is
				// the mapping block. Trace "App:Sub:x,y;p,q,Ev;": it gives mappings "x,y" and
				// "p,q,Ev" and subcomponent "Sub".
				string[] mappings = parts[parts.Length - 1].Split(new string[] { MAPPINGS_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string mappingStr in mappings)
				{
					string[] mapping = mappingStr.Split(new string[] { MAPPING_PARTS_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
					// Empty fields are removed before counting, so "a,,b" counts as two fields.
					// Entries with one field or more than three are dropped without error.
					if (mapping.Length == 2)
						te.AddParameterMapping(new DataMapping(mapping[0], mapping[1]));
					if (mapping.Length == 3)
						te.AddParameterMapping(new DataMapping(mapping[0], mapping[1], mapping[2]));
				}
				
				// The subcomponent is set only for exactly three parts. An empty middle part, as
				// in "App::x,y;", sets it to an empty string rather than leaving it null.
				if (parts.Length == 3)
				{
					te.SubComponent = parts[1];
				}

			}
			return te;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "There are null checks in the constructor")]
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			ApplicationDeclaration te = value as ApplicationDeclaration;
			if (te == null) return null;

			TypeConverter kbObjectReferenceConverter = TypeDescriptor.GetConverter(typeof(KBObjectReference));
			// Returns null when the reference converter cannot produce the requested destination
			// type.
			if (!kbObjectReferenceConverter.CanConvertTo(destinationType)) return null;

			KBModel model = (context.Instance as PropertiesObject).GetPropertyValue<KBModel>("Model");

			string paramTypeRef;
			// A present reference is named through the model. A missing one is handed to the
			// reference converter as null, and that converter's output text is used.
			if (te.ApplicationReference != null)
			{
				paramTypeRef = te.ApplicationReference.GetFullQualifiedName(model);
			}
			else
			{
				paramTypeRef = kbObjectReferenceConverter.ConvertTo(context, culture, te.ApplicationReference, destinationType).ToString();
			}
			// Both ":" separators are always written, so a declaration with no subcomponent and no
			// mappings becomes "App::". Each mapping ends in ";", for example ("x","y", no event)
			// gives "x,y;".
			StringBuilder builder = new StringBuilder();
			builder.Append(paramTypeRef);
			builder.Append(PARTS_SEPARATOR);
			if (te.SubComponent != null)
			{
				builder.Append(te.SubComponent);
			}
			builder.Append(PARTS_SEPARATOR);
			foreach (DataMapping paramDataMapping in te.ParameterMappings)
			{
				builder.Append(paramDataMapping.MappedObjectName);
				builder.Append(MAPPING_PARTS_SEPARATOR);
				builder.Append(paramDataMapping.RelevantDataName);
				// The third field is written only when the event name is not blank, which matches
				// the two-or-three field rule in ConvertFrom.
				if (paramDataMapping.EventName != null && paramDataMapping.EventName.Trim() != string.Empty)
				{
					builder.Append(MAPPING_PARTS_SEPARATOR);
					builder.Append(paramDataMapping.EventName);
				}
				builder.Append(MAPPINGS_SEPARATOR);
			}

			// Only the final wrapper differs by destination type; the text is the same for all
			// three.
			if (destinationType == typeof(KMString))
				return new KMString(builder.ToString());

			if (destinationType == typeof(StringStorage))
				return new StringStorage(builder.ToString());

			return builder.ToString();
		}

		/// <summary>
		/// Wraps the value in the same type that `type` names before handing it to the converter,
		/// so the converter sees its own input form. Any other type returns null.
		/// </summary>
		private KBObjectReference DeserializeKBObjectReference(TypeConverter converter, ITypeDescriptorContext context, CultureInfo culture, Type type, string value)
		{
			KBObjectReference reference = null;

			if (type == typeof(KMString))
			{
				reference = converter.ConvertFrom(context, culture, new KMString(value)) as KBObjectReference;
			}

			if (type == typeof(StringStorage))
			{
				reference = converter.ConvertFrom(context, culture, new StringStorage(value)) as KBObjectReference;
			}

			if (type == typeof(string))
			{
				reference = converter.ConvertFrom(context, culture, value) as KBObjectReference;
			}

			return reference;
		}
	}
}
