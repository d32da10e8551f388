/*
 * References a web theme or a design system by entity key and limits the property's pick list to
 * those objects. The converter relies on KBObjectReferenceConverter to convert and rewraps its
 * results. The CreateInstance overrides make the base build ThemeWebReference instances.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	using System;
	using Jalnora.Architecture.Common.Objects;
	using System.ComponentModel;
	using Jalnora.Common.Framework.Selection;
	using Jalnora.Common.Properties;
	using System.Collections.Generic;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Udm.Framework;

	[TypeConverter(typeof(ThemeWebReferenceConverter))]
	public class ThemeWebReference : KBObjectReference
	{
	  public ThemeWebReference(EntityKey key)
		: base(key)
	  {
	  }

	  public ThemeWebReference(KBObject style)
		: base(style)
	  {
	  }
	}

	public class ThemeWebReferenceConverter : KBObjectReferenceConverter
	{
	  /// <summary>
	  /// Null is rejected. By operator precedence, the test reads as (Theme whose ThemeType is
	  /// "idWeb") or any DesignSystem.
	  /// </summary>
	  public static bool IsApplicable(IKBObject style)
	  {
		if (style == null)
		  return false;

		// Add theme web or design system by default
		if (style.Type == ObjClass.Theme && ((Jalnora.Common.Properties.IPropertyBag)style).GetPropertyValue<string>("ThemeType") == "idWeb" || style.Type == ObjClass.DesignSystem)
		  return true;

		return false;
	  }

	  public static bool IsApplicable(KBModel model, EntityKey key)
	  {
		if (EntityKey.IsNullOrEmpty(key))
		  return false;

		// Add theme web or design system by default
		if (key.Type == ObjClass.DesignSystem)
		  return true;

		string themeType;
		// A Theme with no stored ThemeType counts as web, as does one whose stored value is
		// "idWeb".
		if (key.Type == ObjClass.Theme && (!((Jalnora.Udm.Framework.Model)model).InternalObjectProperties.GetStoredObjectValue(key, "ThemeType", out themeType) || themeType == "idWeb"))
		  return true;

		return false;
	  }

	  private static void Add(IList<ThemeWebReference> values, HashSet<EntityKey> lastValues, KBObject style)
	  {
		// The key set keeps an object from being listed twice, and objects that do not apply are
		// skipped.
		if (IsApplicable(style) && lastValues.Add(style.Key))
		  values.Add(new ThemeWebReference(style));
	  }

	  public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
	  {
		List<ThemeWebReference> values = new List<ThemeWebReference>();
		// Themes are listed first, then design systems, all taken from the design model.
		KBModel model = ContextWebProp.GetModel(context).GetDesignModel();
		HashSet<EntityKey> keys = new HashSet<EntityKey>();
		foreach (Theme style in Theme.GetAll(model))
		{
		  Add(values, keys, style);
		}

		foreach (DesignSystem style in DesignSystem.GetAll(model))
		{
		  Add(values, keys, style);
		}
		return new StandardValuesCollection(values);
	  }

	  public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
	  {
		// Any reference the base returns is rebuilt as a ThemeWebReference with the same key;
		// anything else gives null.
		KBObjectReference kbReference = base.ConvertFrom(context, culture, value) as KBObjectReference;
		if (kbReference != null)
		  return new ThemeWebReference(kbReference.EntityKey);
		else
		  return null;
	  }

	  public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
	  {
		object retVal = base.ConvertTo(context, culture, value, destinationType);
		// A SpecString result is replaced by one with the same Value and "object" as its second
		// argument.
		if (retVal != null && destinationType == typeof(SpecString))
		  retVal = new SpecString(((SpecString)retVal).Value, "object");

		return retVal;
	  }
	  public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
	  {
		// Built with an empty key; the property values are not used.
		return new ThemeWebReference(EntityKey.Empty);
	  }

	  protected override KBObjectReference CreateInstance(EntityKey key)
	  {
		return new ThemeWebReference(key);
	  }

	  protected override KBObjectReference CreateInstance(KBObject obj)
	  {
		return new ThemeWebReference(obj);
	  }
	}
}
