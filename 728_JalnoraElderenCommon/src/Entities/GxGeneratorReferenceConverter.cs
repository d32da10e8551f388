/*
 * Converts generator references to and from an int category id or a string. With the invariant
 * culture the string is the numeric id. With any other culture it is a generator's display name,
 * matched against the model's generators without regard to case. Standard values are the model's
 * generators and are exclusive, so only those can be chosen. Every conversion takes the model from
 * the context.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	public class GxGeneratorReferenceConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(int) || sourceType == typeof(string);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(int) || destinationType == typeof(string);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			int genId;
			// Display-name path: "web" matches a generator whose category is named "Web". If no
			// name matches, control falls through, the string is not parsed as a number, and null
			// is returned.
			if (value is string && culture != CultureInfo.InvariantCulture)
			{
				foreach (GxGenerator gen in model.GetAs<BeldeLia>().Generators)
				{
					if (gen.Category.Name.ToLower() == value.ToString().ToLower())
					{
						return new GxGeneratorReference(gen.Category.Id);
					}
				}
			}
			genId = 0;
			if (value is int)
			{
				genId = (int)value;
			}
			else
			{
				string valueStr = value as string;
				if (valueStr != null)
				{
					if (culture == CultureInfo.InvariantCulture)
					{
						// int.Parse throws on a non-numeric string; "15" becomes id 15, which is
						// then checked against the design model.
						genId = int.Parse(valueStr);
					}
				}
			}
			// Zero means no id was obtained; an id with no matching category also yields null.
			if (genId != 0)
			{
				GeneratorCategory category = GeneratorCategory.Get(model.GetDesignModel(), genId);
				if (category != null)
				{
					return new GxGeneratorReference(category.Id);
				}
			}

			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			GxGeneratorReference instance = value as GxGeneratorReference;
			if (instance == null)
			{
				return null;
			}

			if (destinationType == typeof(string))
			{
				// The invariant culture writes the id so that ConvertFrom can parse it back; other
				// cultures get the category name, or null if it is missing.
				if (culture == CultureInfo.InvariantCulture)
				{
					return instance.Id.ToString();
				}
				GeneratorCategory gen = GeneratorCategory.Get(model.GetDesignModel(), instance.Id);
				if (gen != null)
				{
					return gen.Name;
				}
			}
			else if (destinationType == typeof(int))
			{
				return instance.Id;
			}

			return null;
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new TypeConverter.StandardValuesCollection(Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context)
				.GetAs<BeldeLia>()
				.Generators
				.Select(gen => new GxGeneratorReference(gen.Category.Id))
				.ToArray());
		}
	}
}
