/*
 * Supplies per-property resolvers for the theme transform properties (anchor point, translation,
 * scale, resize and rotate) and a factory that registers them by property key. Each resolver
 * answers questions about one property: its default, its list of allowed values, whether a value
 * is valid, whether the property is shown, and which other properties it depends on. The factory
 * puts each resolver in m_BasicResolvers, and adds separate validators, value lists and after-set
 * handlers in other maps. Many keys share one instance that is looked up from a map by an earlier
 * key, so those earlier keys must be registered first.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Valid;
using Jalnora.Elderen.Common.Resolvers.Values;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves the vertical anchor point, with choices top, middle and bottom; the rejected names
	/// are the horizontal anchor values, which this property must not take.
	/// </summary>
	internal sealed class GXThemeTransformgxtransform_anchor_point_yResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored value (first argument) with the name shown for it (second).
		/// Here the two are the same text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("top", "top"), 
			new ValuesItem("middle", "middle"), 
			new ValuesItem("bottom", "bottom")};

		/// <summary>
		/// Always succeeds with "middle", which is one of the listed values and passes IsValid.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "middle";
			return true;
		}

		/// <summary>
		/// Rejects only the three listed names, so any other value, even one outside m_values,
		/// counts as valid here. For example, "left" gives false, while "top" or an unknown string
		/// gives true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// TypedCompare returns 0 when the value equals the given constant under the bag's
			// typing.
			if (base.TypedCompare(propertyBag, value, "left") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "right") == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "center") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the list through IsValid. None of top, middle or bottom is rejected, so all
			// three are returned, but the filter keeps the list in step with IsValid if its rules
			// change.
			return ResolverBase.Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Maps a name to its stored value through the shared base lookup over m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returning false marks the property as taking one value from the list rather than a
		/// combination of them.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Null means no other property's value affects this resolver's answers.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Keeps this property hidden whatever the bag holds; it only reports visibility and
	/// dependencies.
	/// </summary>
	internal sealed class GXThemeTransformgxtranslation_dsoResolver : GXThemeTransformResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Adds nothing but an empty dependency list. The factory attaches this property's validation
	/// and after-set handling as separate entries.
	/// </summary>
	internal sealed class GXThemeTransformgxtranslation_value_xResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GXThemeTransformgxtranslation_value_yResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Offers three fixed reference frames with "current" as the default. It has no validity rule,
	/// so GetValues returns the whole array unfiltered.
	/// </summary>
	internal sealed class GXThemeTransformgxtranslation_relative_toResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("current", "Current Control"), 
			new ValuesItem("parent", "Parent Control"), 
			new ValuesItem("form", "Form")};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "current";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GXThemeTransformgxtransform_translation_typeResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The third argument attaches a "FlagDesignSystemName" entry to each choice, giving the
		/// short forms "to" and "by".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("translate_to", "Translate To", new Dictionary<string, string> { {"FlagDesignSystemName", "to"} }),
			new ValuesItem("translate_by", "Translate By", new Dictionary<string, string> { {"FlagDesignSystemName", "by"} }) };
		/// <summary>
		/// IsVisible and IsValid both read gxtranslation_relative_to, so that property is declared
		/// here as the one this resolver's answers depend on.
		/// </summary>
		private static string[] m_dependencies = new string[] { "gxtranslation_relative_to" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "translate_to";
			return true;
		}

		/// <summary>
		/// Here the second TypedCompare argument is a property name, so the bag's
		/// gxtranslation_relative_to is compared with "current". The type is hidden while the
		/// translation is relative to the current control.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "gxtranslation_relative_to", "current") == 0) { return false; }
			return true;
		}

		/// <summary>
		/// Only the pair translate_by with relative-to "current" is rejected. With "parent" or
		/// "form" both choices are valid; with "current", GetValues yields only translate_to. The
		/// default translate_to is therefore valid in every case.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (base.TypedCompare(propertyBag, value, "translate_by") == 0 && base.TypedCompare(propertyBag, "gxtranslation_relative_to", "current") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return ResolverBase.Where(m_values, (ValuesItem v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Same shape as the translation dso resolver: the scale dso property is never visible.
	/// </summary>
	internal sealed class GXThemeTransformgxscale_dsoResolver : GXThemeTransformResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The validator and after-set handler for this property are registered in the factory, not
	/// here.
	/// </summary>
	internal sealed class GXThemeTransformgxscale_value_xResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GXThemeTransformgxscale_value_yResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Scale reference frame, with the same three choices and default as the translation and resize
	/// relative-to resolvers.
	/// </summary>
	internal sealed class GXThemeTransformgxscale_relative_toResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("current", "Current Control"), 
			new ValuesItem("parent", "Parent Control"), 
			new ValuesItem("form", "Form")};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "current";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The resize dso property is never visible, as for translation and scale.
	/// </summary>
	internal sealed class GXThemeTransformgxresize_dsoResolver : GXThemeTransformResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GXThemeTransformgxresize_value_xResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GXThemeTransformgxresize_value_yResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resize reference frame; its values are returned unfiltered because no validity rule applies.
	/// </summary>
	internal sealed class GXThemeTransformgxresize_relative_toResolver : GXThemeTransformResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("current", "Current Control"), 
			new ValuesItem("parent", "Parent Control"), 
			new ValuesItem("form", "Form")};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "current";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Rotation angle; the factory gives it its own angle validator and after-set handler.
	/// </summary>
	internal sealed class GXThemeTransformgxrotate_valueResolver : GXThemeTransformResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Builds the key-to-resolver maps once, in the constructor, for use through
	/// ResolverFactoryBase.
	/// </summary>
	public sealed class GXThemeTransformPropertyResolverFactory : ResolverFactoryBase
	{
		public GXThemeTransformPropertyResolverFactory()
		{
			// The transform name has a custom validator in addition to its basic resolver.
			m_CustomValidResolver.Add("gxtransform_name", new TransformationNameValidResolver());
			m_BasicResolvers.Add("gxtransform_name", new GXThemeTransformgxtransform_nameResolver());
			m_BasicResolvers.Add("gxtransform_anchor_dso", new GXThemeTransformgxtransform_anchor_dsoResolver());
			m_BasicResolvers.Add("gxtransform_anchor_point_x", new GXThemeTransformgxtransform_anchor_point_xResolver());
			// The x anchor gets a custom value list and validator on top of the fixed list in its
			// basic resolver.
			m_CustomValuesResolver.Add("gxtransform_anchor_point_x", new SDTransformAnchorValuesResolver());
			m_CustomValidResolver.Add("gxtransform_anchor_point_x", new SDTransformAnchorValidResolver());
			m_AfterSetHandlersResolver.Add("gxtransform_anchor_point_x", new SDTransformValuePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("gxtransform_anchor_point_y", new GXThemeTransformgxtransform_anchor_point_yResolver());
			// The y anchor reuses the x anchor's value resolver, validator and handler instances,
			// read back by key. This only works because the x entries were added just above.
			m_CustomValuesResolver.Add("gxtransform_anchor_point_y", m_CustomValuesResolver["gxtransform_anchor_point_x"]);
			m_CustomValidResolver.Add("gxtransform_anchor_point_y", m_CustomValidResolver["gxtransform_anchor_point_x"]);
			m_AfterSetHandlersResolver.Add("gxtransform_anchor_point_y", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxtranslation_dso", new GXThemeTransformgxtranslation_dsoResolver());
			// This single validator instance is later shared by all six translation, scale and
			// resize value properties.
			m_CustomValidResolver.Add("gxtranslation_value_x", new SDTransformValuePropertyValidResolver());
			// Every value property gets the same after-set handler instance that was first created
			// for the x anchor.
			m_AfterSetHandlersResolver.Add("gxtranslation_value_x", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxtranslation_value_x", new GXThemeTransformgxtranslation_value_xResolver());
			// Lookups by "gxtranslation_value_x" here and below depend on the validator registered
			// for it a few lines earlier.
			m_CustomValidResolver.Add("gxtranslation_value_y", m_CustomValidResolver["gxtranslation_value_x"]);
			m_AfterSetHandlersResolver.Add("gxtranslation_value_y", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxtranslation_value_y", new GXThemeTransformgxtranslation_value_yResolver());
			m_BasicResolvers.Add("gxtranslation_relative_to", new GXThemeTransformgxtranslation_relative_toResolver());
			// Registered after gxtranslation_relative_to, which it lists as its one dependency.
			m_BasicResolvers.Add("gxtransform_translation_type", new GXThemeTransformgxtransform_translation_typeResolver());
			m_BasicResolvers.Add("gxscale_dso", new GXThemeTransformgxscale_dsoResolver());
			m_CustomValidResolver.Add("gxscale_value_x", m_CustomValidResolver["gxtranslation_value_x"]);
			m_AfterSetHandlersResolver.Add("gxscale_value_x", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxscale_value_x", new GXThemeTransformgxscale_value_xResolver());
			m_CustomValidResolver.Add("gxscale_value_y", m_CustomValidResolver["gxtranslation_value_x"]);
			m_AfterSetHandlersResolver.Add("gxscale_value_y", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxscale_value_y", new GXThemeTransformgxscale_value_yResolver());
			m_BasicResolvers.Add("gxscale_relative_to", new GXThemeTransformgxscale_relative_toResolver());
			m_BasicResolvers.Add("gxresize_dso", new GXThemeTransformgxresize_dsoResolver());
			m_CustomValidResolver.Add("gxresize_value_x", m_CustomValidResolver["gxtranslation_value_x"]);
			m_AfterSetHandlersResolver.Add("gxresize_value_x", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxresize_value_x", new GXThemeTransformgxresize_value_xResolver());
			m_CustomValidResolver.Add("gxresize_value_y", m_CustomValidResolver["gxtranslation_value_x"]);
			m_AfterSetHandlersResolver.Add("gxresize_value_y", m_AfterSetHandlersResolver["gxtransform_anchor_point_x"]);
			m_BasicResolvers.Add("gxresize_value_y", new GXThemeTransformgxresize_value_yResolver());
			m_BasicResolvers.Add("gxresize_relative_to", new GXThemeTransformgxresize_relative_toResolver());
			// Rotation uses an angle-specific validator and handler rather than the shared value
			// ones.
			m_CustomValidResolver.Add("gxrotate_value", new SDTransformAnglePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("gxrotate_value", new SDAngleValuePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("gxrotate_value", new GXThemeTransformgxrotate_valueResolver());
			// The context resolver is a plain ContextResolverBase with no transform-specific
			// behaviour added here.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
