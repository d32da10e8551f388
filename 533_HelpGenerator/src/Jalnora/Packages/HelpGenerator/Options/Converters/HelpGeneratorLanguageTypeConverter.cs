/*
 * Lets a property grid edit HelpGeneratorLanguageType values as text, offering a fixed drop-down
 * of "all languages" plus each language of the design model. A string maps back either to the
 * shared AllLanguages instance or, through LanguageReferenceConverter, to a type wrapping a single
 * language reference; ConvertTo reverses this mapping.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections;
using System.Globalization;

using Jalnora.Packages.HelpGenerator.Options.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Packages.HelpGenerator.Options.Converters
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	public class HelpGeneratorLanguageTypeConverter : TypeConverter
	{
		#region Override TypeConverter

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// Exclusive, so the user can only pick from the list built by GetStandardValues, not
			// type another value.
			return true;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0")]
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList values = new ArrayList();
            // The all-languages choice always comes first, even when no design model is available.
            values.Add(HelpGeneratorLanguageType.AllLanguages);

			Jalnora.Architecture.Common.Objects.KBModel m = PropertyContextHelper.GetModel(context).GetDesignModel();
			if (m != null)
			{
				foreach (Language language in Language.GetAll(m))
				{
					values.Add(new HelpGeneratorLanguageType(new LanguageReference(language.Key, language.Name)));
				}
			}
			
			return new StandardValuesCollection(values);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value.GetType() == typeof(string))
			{
                // Matches the text that AllLanguages.ToString produces and returns the shared
                // instance rather than a new one, so a round trip through text keeps the same
                // object.
                if (string.Compare(value.ToString(), HelpGeneratorLanguageType.AllLanguages.ToString()) == 0)
				    return HelpGeneratorLanguageType.AllLanguages;

            	LanguageReference lngRef = new LanguageReferenceConverter().ConvertFrom(context, culture, value) as LanguageReference;
				if (lngRef != null)
					return new HelpGeneratorLanguageType(lngRef);
			}

			// Any non-string value, or text the language converter cannot resolve, yields null.
			return null;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "2")]
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			HelpGeneratorLanguageType helpGeneratorLanguageType = value as HelpGeneratorLanguageType;
			if (helpGeneratorLanguageType == null)
				return null;

			if ((destinationType == typeof(string)))
			{
				// A null Language means the all-languages choice, which is written with the type's
				// own ToString text, "All languages".
				if (helpGeneratorLanguageType.Language != null)
					return new LanguageReferenceConverter().ConvertTo(context, culture, helpGeneratorLanguageType.Language, destinationType);
				
				return helpGeneratorLanguageType.ToString();
			}

			return null;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string));
		}


		#endregion
	}
}
