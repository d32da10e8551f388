/*
 * Converts environment references to and from int ids and strings for property grids. The
 * invariant culture carries the numeric category id, and any other culture carries the category
 * name. Standard values list one reference per environment of the model and are exclusive, so only
 * those can be picked.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	public class GxEnvironmentReferenceConverter : TypeConverter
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
			return true; // only allow the included values
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			// Display text is matched case-insensitively against environment category names, so
			// "web" matches "Web". Text with no match falls through with id 0 and yields null.
			if (value is string && !ReferenceEquals(culture, CultureInfo.InvariantCulture))
			{
				foreach (GxEnvironment env in model.GetAs<BeldeLia>().Environments)
				{
					if (env.EnvironmentCategory.Name.ToLower() == value.ToString().ToLower())
						return new GxEnvironmentReference(env.EnvironmentCategory.Id);
				}
			}

			// Zero means no id. Ints and invariant text are read as a category id, and non-numeric
			// invariant text throws from int.Parse. An id with no category in the design model
			// gives null.
			int envCatId = 0;
			if (value is int)
				envCatId = (int)value;
			else if (value is string && ReferenceEquals(culture, CultureInfo.InvariantCulture))
				envCatId = int.Parse(value.ToString());

			if (envCatId != 0)
			{
				GeneratorCategory env = GeneratorCategory.Get(model.GetDesignModel(), envCatId);
				if (env != null)
					return new GxEnvironmentReference(env.Id);
			}
			return null;
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			GxEnvironmentReference envRef = value as GxEnvironmentReference;
			if (envRef == null) return null;
			if (destinationType == typeof(string))
			{
				// Invariant culture gets the id digits, other cultures the category name, or null
				// when the id has no category.
				if (ReferenceEquals(culture, CultureInfo.InvariantCulture))
					return envRef.Id.ToString();

				GeneratorCategory env = GeneratorCategory.Get(model.GetDesignModel(), envRef.Id);
				if (env != null) return env.Name;
			}
			else if (destinationType == typeof(int))
				return envRef.Id;
			return null;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			return new StandardValuesCollection(beldeLia.Environments.Select(env => new GxEnvironmentReference(env.EnvironmentCategory.Id)).ToArray());
		}
	}
}
