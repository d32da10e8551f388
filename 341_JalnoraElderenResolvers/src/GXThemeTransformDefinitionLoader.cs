/*
 * Registers the property definitions for a theme transform into a caller-supplied collection. The
 * definitions cover a name, then grouped anchor, translate, scale, resize and rotate settings.
 * Accept first installs the shared factory's context resolver on the collection. It then builds
 * eighteen string-typed definitions one after another, giving each display text, a converter, a
 * category path, an optional default and named flags, and adds them in that order. Every
 * definition wires its resolvers through the same static factory under the key "GXThemeTransform"
 * with a null parent resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class holds no instance state, so every instance produces the same definitions; the
	/// collection passed to Accept is the only thing it modifies.
	/// </summary>
	public sealed class GXThemeTransformDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory is shared by every instance and every definition; it supplies the
		/// collection's context resolver and the per-property resolvers registered through
		/// SetResolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new GXThemeTransformPropertyResolverFactory();
		/// <summary>
		/// This stays null and is passed as the parent resolver to every SetResolvers call, so none
		/// of these definitions gets a parent resolver here.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Appends to properties rather than replacing its contents, so a second call on the same
		/// collection adds all eighteen names again. A null collection throws
		/// NullReferenceException at the first line, before anything is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Done before any definition is built; the context resolver comes from the same
			// factory that every definition below uses.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Each block overwrites this with a fresh PropDefinition, fills it in fully and adds
			// it, so flags and defaults never carry over between blocks.
			PropDefinition definition;

			// The transform's name is a plain string edited with StringConverter and flagged
			// Export false, unlike the coordinate and value entries below, which are flagged
			// Export true.
			definition = new PropDefinition("gxtransform_name", "System.String");
			definition.DisplayName = "Name";
			definition.Description = "Name";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform";
			// Nothing is ever added to this list or its replacements, so each definition's
			// Attributes becomes an empty array. Any attribute added before ToArray would be
			// copied onto the definition.
			List<Attribute> attributes = new List<Attribute>();
			definition.AddFlag("Export", "false");
			// Registers this property's resolvers under the type key and its own name. The last
			// argument is false here and on the four _dso entries, and true on every other entry.
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtransform_name", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// This is the first of four _dso grouping entries (anchor, translate, scale, resize).
			// None of them sets ShouldSerializeType or Export, and each pairs a DesignSystemName
			// with a DesignSystemResolver flag.
			definition = new PropDefinition("gxtransform_anchor_dso", "System.String");
			definition.DisplayName = "gxtransform_anchor_dso";
			definition.Description = "gxtransform_anchor_dso";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\ThemeTransform";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "gxAnchorPoint");
			// The flag value is an assembly-qualified type name held as a string, repeated
			// identically on the other three _dso entries. Moving or renaming that type means
			// updating all four strings.
			definition.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformSplitJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtransform_anchor_dso", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// Both anchor coordinates use StandardValuesConverter instead of StringConverter and
			// carry defaults: center for X and middle for Y.
			definition = new PropDefinition("gxtransform_anchor_point_x", "System.String");
			definition.DisplayName = "Anchor Point X";
			definition.Description = "Anchor Point X";
			// These converter names embed the version and public key token as literal text; keep
			// them in step with the referenced assemblies.
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform";
			definition.DefaultValue = "center";
			attributes = new List<Attribute>();
			// SendToCss carries an empty value. DefaultLengthUnit dip appears on every X and Y
			// entry in the anchor, translate, scale and resize groups.
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "gxAnchorPointX");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtransform_anchor_point_x", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxtransform_anchor_point_y", "System.String");
			definition.DisplayName = "Anchor Point Y";
			definition.Description = "Anchor Point Y";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform";
			definition.DefaultValue = "middle";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "gxAnchorPointY");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtransform_anchor_point_y", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// In the Translate group, the X and Y values use plain StringConverter and have no
			// default, unlike the anchor points.
			definition = new PropDefinition("gxtranslation_dso", "System.String");
			definition.DisplayName = "gxtranslation_dso";
			definition.Description = "gxtranslation_dso";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\ThemeTransform\Translate";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "translate");
			definition.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformSplitJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtranslation_dso", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxtranslation_value_x", "System.String");
			definition.DisplayName = "Value X";
			definition.Description = "Value X";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Translate";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "translateX");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtranslation_value_x", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxtranslation_value_y", "System.String");
			definition.DisplayName = "Value Y";
			definition.Description = "Value Y";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Translate";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "translateY");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtranslation_value_y", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// The Relative To entries here and in Scale and Resize default to current, use
			// StandardValuesConverter and set SendToCss. They have no Export or DefaultLengthUnit
			// flag.
			definition = new PropDefinition("gxtranslation_relative_to", "System.String");
			definition.DisplayName = "Relative To";
			definition.Description = "Relative To";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Translate";
			definition.DefaultValue = "current";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "gxTranslateRelativeTo");
			definition.AddFlag("SendToCss", "");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtranslation_relative_to", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// Type defaults to translate_to and is the only entry in this loader flagged
			// SerializeDefaultToMetadata.
			definition = new PropDefinition("gxtransform_translation_type", "System.String");
			definition.DisplayName = "Type";
			definition.Description = "Type";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Translate";
			definition.DefaultValue = "translate_to";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "gxTranslateType");
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("SerializeDefaultToMetadata", "true");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxtransform_translation_type", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// The Scale group repeats the Translate layout: a _dso entry, X and Y values, and a
			// Relative To. Their design-system names are scale, scaleX, scaleY and
			// gxScaleRelativeTo.
			definition = new PropDefinition("gxscale_dso", "System.String");
			definition.DisplayName = "gxscale_dso";
			definition.Description = "gxscale_dso";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\ThemeTransform\Scale";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "scale");
			definition.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformSplitJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxscale_dso", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxscale_value_x", "System.String");
			definition.DisplayName = "Value X";
			definition.Description = "Value X";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Scale";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "scaleX");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxscale_value_x", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxscale_value_y", "System.String");
			definition.DisplayName = "Value Y";
			definition.Description = "Value Y";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Scale";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "scaleY");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxscale_value_y", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxscale_relative_to", "System.String");
			definition.DisplayName = "Relative To";
			definition.Description = "Relative To";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Scale";
			definition.DefaultValue = "current";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "gxScaleRelativeTo");
			definition.AddFlag("SendToCss", "");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxscale_relative_to", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// The Resize group follows the same four-entry pattern under the
			// \ThemeTransform\Resize category.
			definition = new PropDefinition("gxresize_dso", "System.String");
			definition.DisplayName = "gxresize_dso";
			definition.Description = "gxresize_dso";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\ThemeTransform\Resize";
			attributes = new List<Attribute>();
			definition.AddFlag("DesignSystemName", "gxResize");
			definition.AddFlag("DesignSystemResolver", "Jalnora.Elderen.Common.Resolvers.TransformSplitJsonResolver, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxresize_dso", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxresize_value_x", "System.String");
			definition.DisplayName = "Value X";
			definition.Description = "Value X";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Resize";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "gxResizeX");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxresize_value_x", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxresize_value_y", "System.String");
			definition.DisplayName = "Value Y";
			definition.Description = "Value Y";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Resize";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "dip");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "gxResizeY");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxresize_value_y", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			definition = new PropDefinition("gxresize_relative_to", "System.String");
			definition.DisplayName = "Relative To";
			definition.Description = "Relative To";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Resize";
			definition.DefaultValue = "current";
			attributes = new List<Attribute>();
			// This design-system name is spelled gxResizeRelativoTo; anything that looks it up by
			// string must use exactly this spelling.
			definition.AddFlag("DesignSystemName", "gxResizeRelativoTo");
			definition.AddFlag("SendToCss", "");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxresize_relative_to", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);
			// Rotation has a single Angle value, with no _dso or Relative To entry. It keeps
			// SendToCss and Export true, but its DefaultLengthUnit differs from the dip used by
			// the other groups.
			definition = new PropDefinition("gxrotate_value", "System.String");
			definition.DisplayName = "Angle";
			definition.Description = "Angle";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.ShouldSerializeType = "true";
			definition.Category = @"\ThemeTransform\Rotate";
			attributes = new List<Attribute>();
			definition.AddFlag("SendToCss", "");
			definition.AddFlag("DefaultLengthUnit", "Âº");
			definition.AddFlag("Export", "true");
			definition.AddFlag("DesignSystemName", "rotate");
			definition.Resolvers.SetResolvers("GXThemeTransform", "gxrotate_value", m_parentResolver, m_factory, true);
			definition.Attributes = attributes.ToArray();
			// This is the last entry; the collection now holds the eighteen definitions in the
			// order built above, after any it already held.
			properties.Add(definition);
		}

	}

}
