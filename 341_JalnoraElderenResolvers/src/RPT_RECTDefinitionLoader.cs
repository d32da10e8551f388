/*
 * Declares the RPT_RECT property set in a property collection. It covers text mode, name, id,
 * visibility, position and size, then colors, borders, per-side border styles, alignment and
 * corner radii. Accept sets the collection's context resolver from a static factory. For each
 * property it builds a PropDefinition with a type name, display text, converter, category path and
 * usually a default, optionally adds flags, binds resolvers under "RPT_RECT" and the property
 * name, and appends it. Every block reuses the single def variable, so each block must reach
 * properties.Add before the next new PropDefinition replaces it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class RPT_RECTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once for the type and shared by every loader instance and Accept call; all 24
		/// properties below are bound to this one factory.
		/// </summary>
		static IResolverFactory_v2 m_factory = new RPT_RECTPropertyResolverFactory();
		/// <summary>
		/// Never assigned in this class, so every property is bound with a null parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// Done before any definition is added, from the same factory the properties are bound
			// to.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition def;

			// The type is given as a type name string, and the converter named for it must handle
			// that type; the literal default here is false.
			def = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			def.DisplayName = "TextMode";
			def.Description = "Text Mode";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			def.DefaultValue = false;
			// This list and each like it below are never filled, so every definition gets an empty
			// Attributes array; to give a property attributes, add them to its list before the
			// ToArray call.
			List<Attribute> RPT_TEXT_MODE_attributes = new List<Attribute>();
			// The first argument is the object key shared by every property in this file; the
			// second must equal the name given to PropDefinition, as it does in each block.
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_TEXT_MODE", m_parentResolver, m_factory, false);
			def.Attributes = RPT_TEXT_MODE_attributes.ToArray();
			properties.Add(def);

			// No DefaultValue is set for the name, unlike most properties here.
			def = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			def.DisplayName = "Name";
			def.Description = "Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";

			List<Attribute> RPT_INTERNAL_NAME_attributes = new List<Attribute>();
			// CantReset is added with an empty value and is the only flag on this property.
			def.AddFlag("CantReset", "");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_INTERNAL_NAME", m_parentResolver, m_factory, false);
			def.Attributes = RPT_INTERNAL_NAME_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_ID", "System.Int32");
			def.DisplayName = "Id";
			def.Description = "Control Id";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			// Id defaults to 1, while X and Y below default to 0.
			def.DefaultValue = 1;

			List<Attribute> RPT_ID_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_ID", m_parentResolver, m_factory, false);
			def.Attributes = RPT_ID_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			def.DisplayName = "Visible";
			def.Description = "Visible";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			def.DefaultValue = true;

			List<Attribute> RPT_VISIBLE_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_VISIBLE", m_parentResolver, m_factory, false);
			def.Attributes = RPT_VISIBLE_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_X", "System.Int32");
			def.DisplayName = "X";
			def.Description = "Horizontal position";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			def.DefaultValue = 0;

			List<Attribute> RPT_X_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_X", m_parentResolver, m_factory, false);
			def.Attributes = RPT_X_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_Y", "System.Int32");
			def.DisplayName = "Y";
			def.Description = "Vertical position";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			def.DefaultValue = 0;

			List<Attribute> RPT_Y_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_Y", m_parentResolver, m_factory, false);
			def.Attributes = RPT_Y_attributes.ToArray();
			properties.Add(def);

			// Width defaults to 100. The OnlyDefault flag with value IfReadonly goes on width,
			// height, both colors, borders, border width, border color and alignment, but not on
			// the other properties.
			def = new PropDefinition("RPT_WIDTH", "System.Int32");
			def.DisplayName = "Width";
			def.Description = "Width";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";
			def.DefaultValue = 100;

			List<Attribute> RPT_WIDTH_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_WIDTH", m_parentResolver, m_factory, false);
			def.Attributes = RPT_WIDTH_attributes.ToArray();
			properties.Add(def);

			// Height sets no DefaultValue, unlike Width's 100, yet carries the same OnlyDefault
			// flag.
			def = new PropDefinition("RPT_HEIGHT", "System.Int32");
			def.DisplayName = "Height";
			def.Description = "Height";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle";

			List<Attribute> RPT_HEIGHT_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_HEIGHT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_HEIGHT_attributes.ToArray();
			properties.Add(def);

			// Color properties use the assembly-qualified name of System.Drawing.Color and pair it
			// with System.Drawing.ColorConverter.
			def = new PropDefinition("RPT_FORECOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			def.DisplayName = "ForeColor";
			def.Description = "Fore Color";
			def.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			def.Category = @"\Rectangle\Appearance";
			// Computed on each Accept call by parsing the color name with the invariant culture,
			// so the current culture does not affect it; the call returns the Color boxed as
			// object, here the named color Black.
			def.DefaultValue = new ColorConverter().ConvertFromInvariantString("Black");

			List<Attribute> RPT_FORECOLOR_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_FORECOLOR", m_parentResolver, m_factory, false);
			def.Attributes = RPT_FORECOLOR_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_BACKCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			def.DisplayName = "BackColor";
			def.Description = "Back Color";
			def.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			def.Category = @"\Rectangle\Appearance";
			// Parsed the same way as the fore color, giving the named color Transparent as the
			// background default.
			def.DefaultValue = new ColorConverter().ConvertFromInvariantString("Transparent");

			List<Attribute> RPT_BACKCOLOR_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_BACKCOLOR", m_parentResolver, m_factory, false);
			def.Attributes = RPT_BACKCOLOR_attributes.ToArray();
			properties.Add(def);

			// The type name carries an assembly and key but no version, and ConverterTypeName is
			// empty, so no converter is named; the default is the string "None" rather than a
			// value of the named type.
			def = new PropDefinition("RPT_BORDERS", "Jalnora.Elderen.Common.Parts.Layout.ApplyBorders, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Borders";
			def.Description = "Borders";
			def.ConverterTypeName = "";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = "None";

			List<Attribute> RPT_BORDERS_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_BORDERS", m_parentResolver, m_factory, false);
			def.Attributes = RPT_BORDERS_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_BORDERWIDTH", "System.Int32");
			def.DisplayName = "BorderWidth";
			def.Description = "Border Width";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle\Appearance";
			// Border width defaults to 1, next to a black border color below.
			def.DefaultValue = 1;

			List<Attribute> RPT_BORDERWIDTH_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_BORDERWIDTH", m_parentResolver, m_factory, false);
			def.Attributes = RPT_BORDERWIDTH_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_BORDERCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			def.DisplayName = "BorderColor";
			def.Description = "Border Color";
			def.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = new ColorConverter().ConvertFromInvariantString("Black");

			List<Attribute> RPT_BORDERCOLOR_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_BORDERCOLOR", m_parentResolver, m_factory, false);
			def.Attributes = RPT_BORDERCOLOR_attributes.ToArray();
			properties.Add(def);

			// Composite style type with no default and no flags; the four Int32 properties after
			// it hold the line style for each side separately.
			def = new PropDefinition("RPT_STYLE", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBorderStyleType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "BorderStyle";
			def.Description = "Line style for the borders";
			def.ConverterTypeName = "";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_STYLE_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_STYLE", m_parentResolver, m_factory, false);
			def.Attributes = RPT_STYLE_attributes.ToArray();
			properties.Add(def);

			// Each per-side style is an Int32 edited through StandardValuesConverter and defaults
			// to 0.
			def = new PropDefinition("RPT_STYLE_TOP", "System.Int32");
			def.DisplayName = "BorderStyleTop";
			def.Description = "Line style for the top border";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = 0;

			List<Attribute> RPT_STYLE_TOP_attributes = new List<Attribute>();
			// The DisplayName flag adds a short label, "Top", next to the longer DisplayName
			// property; Right, Bottom and Left follow the same pattern.
			def.AddFlag("DisplayName", "Top");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_STYLE_TOP", m_parentResolver, m_factory, false);
			def.Attributes = RPT_STYLE_TOP_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_STYLE_RIGHT", "System.Int32");
			def.DisplayName = "BorderStyleRight";
			def.Description = "Line style for the right border";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = 0;

			List<Attribute> RPT_STYLE_RIGHT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Right");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_STYLE_RIGHT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_STYLE_RIGHT_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_STYLE_BOTTOM", "System.Int32");
			def.DisplayName = "BorderStyleBottom";
			def.Description = "Line style for the bottom border";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = 0;

			List<Attribute> RPT_STYLE_BOTTOM_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Bottom");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_STYLE_BOTTOM", m_parentResolver, m_factory, false);
			def.Attributes = RPT_STYLE_BOTTOM_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_STYLE_LEFT", "System.Int32");
			def.DisplayName = "BorderStyleLeft";
			def.Description = "Line style for the left border";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = 0;

			List<Attribute> RPT_STYLE_LEFT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Left");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_STYLE_LEFT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_STYLE_LEFT_attributes.ToArray();
			properties.Add(def);

			// Like borders, alignment names a type without a version and leaves the converter
			// empty; its default is the string "TopLeft".
			def = new PropDefinition("RPT_ALIGNMENT", "Jalnora.Elderen.Common.Parts.Layout.Alignment, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Alignment";
			def.Description = "Alignment";
			def.ConverterTypeName = "";
			def.Category = @"\Rectangle\Appearance";
			def.DefaultValue = "TopLeft";

			List<Attribute> RPT_ALIGNMENT_attributes = new List<Attribute>();
			def.AddFlag("OnlyDefault", "IfReadonly");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_ALIGNMENT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_ALIGNMENT_attributes.ToArray();
			properties.Add(def);

			// Composite corner radius type with no default; the four per-corner Int32 properties
			// after it set no DefaultValue either.
			def = new PropDefinition("RPT_CORNER_RADIUS", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleCornerRadiusType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "CornerRadius";
			def.Description = "Radius for the rectangle corners (in pixels)";
			def.ConverterTypeName = "";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_CORNER_RADIUS_attributes = new List<Attribute>();
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_CORNER_RADIUS", m_parentResolver, m_factory, false);
			def.Attributes = RPT_CORNER_RADIUS_attributes.ToArray();
			properties.Add(def);

			// Each corner radius uses Int32Converter rather than the StandardValuesConverter of
			// the per-side border styles, and carries a DisplayName flag such as "Top Left".
			def = new PropDefinition("RPT_CORNER_RADIUS_TOPLEFT", "System.Int32");
			def.DisplayName = "CornerRadiusTopLeft";
			def.Description = "Radius for the top left corner (in pixels)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_CORNER_RADIUS_TOPLEFT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Top Left");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_CORNER_RADIUS_TOPLEFT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_CORNER_RADIUS_TOPLEFT_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_CORNER_RADIUS_TOPRIGHT", "System.Int32");
			def.DisplayName = "CornerRadiusTopRight";
			def.Description = "Radius for the top right corner (in pixels)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_CORNER_RADIUS_TOPRIGHT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Top Right");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_CORNER_RADIUS_TOPRIGHT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_CORNER_RADIUS_TOPRIGHT_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_CORNER_RADIUS_BOTTOMLEFT", "System.Int32");
			def.DisplayName = "CornerRadiusBottomLeft";
			def.Description = "Radius for the bottom left corner (in pixels)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_CORNER_RADIUS_BOTTOMLEFT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Bottom Left");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_CORNER_RADIUS_BOTTOMLEFT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_CORNER_RADIUS_BOTTOMLEFT_attributes.ToArray();
			properties.Add(def);

			def = new PropDefinition("RPT_CORNER_RADIUS_BOTTOMRIGHT", "System.Int32");
			def.DisplayName = "CornerRadiusBottomRight";
			def.Description = "Radius for the bottom right corner (in pixels)";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = @"\Rectangle\Appearance";

			List<Attribute> RPT_CORNER_RADIUS_BOTTOMRIGHT_attributes = new List<Attribute>();
			def.AddFlag("DisplayName", "Bottom Right");
			def.Resolvers.SetResolvers("RPT_RECT", "RPT_CORNER_RADIUS_BOTTOMRIGHT", m_parentResolver, m_factory, false);
			def.Attributes = RPT_CORNER_RADIUS_BOTTOMRIGHT_attributes.ToArray();
			properties.Add(def);
		}
	}
}
