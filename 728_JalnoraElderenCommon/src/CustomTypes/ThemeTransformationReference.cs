/*
 * Refers to a ThemeTransformation either by entity key or, when none can be found, by name alone,
 * and converts these references for property editing. The display forms (string and KMString) use
 * the transformation name, the stored form (StringStorage) uses the entity key text, and "(none)"
 * stands for no value. ConvertFrom turns any of these back into a reference, and GetStandardValues
 * supplies a fixed pick list.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Common.Collections;
	using Jalnora.Common.Framework.Selection;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Udm.Framework;
	using KMString = Jalnora.Common.Properties.KMString;

	[TypeConverter(typeof(ThemeTransformationReferenceConverter))]
	public class ThemeTransformationReference : ThemeElementEntityReference<ThemeTransformation>
	{
	  /// <summary>
	  /// One shared instance stands for no selection; it is the first standard value, and ConvertTo
	  /// writes it as "(none)".
	  /// </summary>
	  private static ThemeTransformationReference s_Empty = new ThemeTransformationReference();

	  public ThemeTransformationReference()
		: base()
	  { }

	  public ThemeTransformationReference(EntityKey key)
		: base(key)
	  { }

	  public ThemeTransformationReference(ThemeTransformation themeTransform)
	  {
		// A null transformation leaves the key as the base constructor set it.
		if (themeTransform != null)
		{
		  EntityKey = themeTransform.Key;
		}
	  }

	  internal ThemeTransformationReference(string missingEntityName)
		: base(missingEntityName)
	  { }

	  public static ThemeTransformationReference Empty
	  {
		get { return s_Empty; }
	  }
	}

	public class ThemeTransformationReferenceConverter : TypeConverter
	{
	  private static string NONE = "(none)";

	  public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
	  {
		return sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
	  }

	  public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
	  {
		return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString);
	  }

	  public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
	  {
		if (value != null)
		{
		  // For a null value, or when there is no model, nothing is converted and the result is
		  // null.
		  Jalnora.Architecture.Common.Objects.KBModel model = PropertyContextHelper.GetModel(context);

		  if (model != null)
		  {
			string strValue = value.ToString();
			if (strValue == NONE)
			{
			  return null;
			}

			EntityKey key;
			// Only StringStorage text is tried as an entity key. Display text is looked up by
			// name, and a name with no match becomes a missing-entity reference that keeps the
			// name.
			if (value.GetType() == typeof(StringStorage) && EntityKey.TryParse(strValue, out key))
			{
			  return new ThemeTransformationReference(key);
			}

			ThemeTransformation themeTransform = ThemeTransformation.Get(model, strValue);
			if (themeTransform != null)
			{
			  return new ThemeTransformationReference(themeTransform);
			}

			return new ThemeTransformationReference(strValue);
		  }
		}

		return null;
	  }

	  public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
	  {
		ThemeTransformationReference themeTransformReference = value as ThemeTransformationReference;

		if (destinationType == typeof(string) || destinationType == typeof(KMString))
		{
		  string valueStr = NONE;

		  if (themeTransformReference != null && !themeTransformReference.Equals(ThemeTransformationReference.Empty))
		  {
			if (!themeTransformReference.IsMissingEntity)
			{
			  Jalnora.Architecture.Common.Objects.KBModel model = PropertyContextHelper.GetModel(context);

			  if (model != null)
			  {
				// A reference whose key no longer resolves in the model is still shown as
				// "(none)".
				ThemeTransformation themeTransform = Jalnora.Architecture.Common.Objects.KBObject.Get(model, themeTransformReference.EntityKey) as ThemeTransformation;
				if (themeTransform != null)
				{
				  valueStr = themeTransform.Name;
				}
			  }
			}
			else
				valueStr = themeTransformReference.MissingEntityName;
		  }

		  if (destinationType == typeof(KMString))
		  {
			return new KMString(valueStr);
		  }

		  return valueStr;
		}
		else if (destinationType == typeof(StringStorage))
		{
		  if (themeTransformReference != null)
		  {
			if (!themeTransformReference.IsMissingEntity)
			{
			  if (!EntityKey.IsNullOrEmpty(themeTransformReference.EntityKey))
			  {
				return new StringStorage(themeTransformReference.EntityKey.ToString());
			  }
			}
			else
				return new StringStorage(themeTransformReference.MissingEntityName);
		  }
		  // This returns the plain string "(none)", not a StringStorage, and does so also for a
		  // reference with an empty key.
		  return NONE;
		}

		return base.ConvertTo(context, culture, value, destinationType);
	  }

	  public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
	  {
		return true;
	  }

	  public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
	  {
		// Exclusive means the editor offers only the listed values.
		return true;
	  }

	  public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
	  {
		// Empty always comes first in the list.
		BaseCollection<ThemeTransformationReference> values = new BaseCollection<ThemeTransformationReference>();
		values.Add(ThemeTransformationReference.Empty);

		Jalnora.Common.Properties.PropertiesObject pObj = PropertiesObject.GetFrom(context.Instance);
		Jalnora.Architecture.Common.Objects.KBModel model = PropertyContextHelper.GetModel(context);
		if (pObj != null && model != null)
		{
		  SortedDictionary<string, ThemeTransformation> transforms = new SortedDictionary<string, ThemeTransformation>();

		  // When the edited object is a Theme, the names come from its own transforms and become
		  // name-only references; otherwise every transformation in the model is listed by key.
		  // The SortedDictionary sorts the names and keeps one entry per name, and in the model
		  // list the last one read wins.
		  Theme theme = PropertyContextHelper.GetObject(context) as Theme;
		  if (theme != null)
		  {
			      foreach (ThemeTransform style in theme.ThemeStyles.Transforms)
			{
			  if (!transforms.ContainsKey(style.Name))
			  {
				transforms[style.Name] = null;
			  }
			}
		  }
		  else
		  {
			foreach (ThemeTransformation style in ThemeTransformation.GetAll(model))
			{
			  transforms[style.Name] = style;
			}
		  }

		  foreach (KeyValuePair<string, ThemeTransformation> pair in transforms)
		  {
			values.Add(pair.Value != null ? new ThemeTransformationReference(pair.Value.Key) : new ThemeTransformationReference(pair.Key));
		  }
		}
		return new StandardValuesCollection(values);
	  }
	}
}
