/*
 * Fills a property-definition collection with the seventeen properties of a report label. Each
 * property gets a type name, display text, converter, category, optional default and flags. Accept
 * first installs the context resolver from a static factory, then builds every definition with the
 * same sequence of steps and adds it. Each definition is bound to resolvers under the object key
 * RPT_LABEL and its own property name, the same names RPT_LABELPropertyResolverFactory registers
 * its resolvers under. The factory and parent resolver are static, so every loader instance and
 * every call shares them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so any instance adds the same definitions, in the same order, to
	/// whatever collection it is given.
	/// </summary>
	public sealed class RPT_LABELDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is first used; it supplies the collection's context resolver
		/// and is handed to SetResolvers for every property.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new RPT_LABELPropertyResolverFactory();
		/// <summary>
		/// Never assigned after this initializer, so each SetResolvers call below receives null as
		/// its parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the same factory that each property's resolvers are
			// bound to below.
			properties.ContextResolver = m_factory.GetContextResolver();
			
			// Both locals are reused: each property block overwrites them before filling in and
			// adding its own definition.
			PropDefinition v = null;
			List<Attribute> attributes = null;

			// The cast on each default boxes a value of exactly the declared type, here a Boolean
			// false for a System.Boolean property.
			v = new PropDefinition("RPT_TEXT_MODE", "System.Boolean");
			v.DisplayName = "TextMode";
			v.Description = "Text Mode";
			// Converters are named by string with a full assembly identity rather than referenced
			// as types.
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The C# literal \\Label is the string \Label with one backslash; all seventeen
			// definitions use this category.
			v.Category = "\\Label";
			v.DefaultValue = (Boolean) false;
			attributes = new List<Attribute>();
			// The property name passed here is the same string given to the PropDefinition
			// constructor and used as the key in the factory's resolver tables.
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_TEXT_MODE", m_parentResolver, m_factory);
			// The attribute list receives nothing, so each definition ends up with an empty
			// attribute array.
			v.Attributes = attributes.ToArray();
			// Definitions enter the collection in the order of these blocks.
			properties.Add(v);

			// No DefaultValue is set for the internal name.
			v = new PropDefinition("RPT_INTERNAL_NAME", "System.String");
			v.DisplayName = "Name";
			v.Description = "Name";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			attributes = new List<Attribute>();
			// Only this definition carries the CantReset flag, with an empty value.
			v.AddFlag("CantReset", "");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_INTERNAL_NAME", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_ID", "System.Int32");
			v.DisplayName = "Id";
			v.Description = "Control Id";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			// Id defaults to a boxed Int32 of 1.
			v.DefaultValue = (Int32) 1;
			attributes = new List<Attribute>();
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_ID", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_VISIBLE", "System.Boolean");
			v.DisplayName = "Visible";
			v.Description = "Visible";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			v.DefaultValue = (Boolean) true;
			attributes = new List<Attribute>();
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_VISIBLE", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_TEXT", "System.String");
			v.DisplayName = "Text";
			v.Description = "Control text";
			v.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			// The text default is the literal string Text.
			v.DefaultValue = (String) "Text";
			attributes = new List<Attribute>();
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_TEXT", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_X", "System.Int32");
			v.DisplayName = "X";
			v.Description = "Horizontal position";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			// Both position properties default to 0.
			v.DefaultValue = (Int32) 0;
			attributes = new List<Attribute>();
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_X", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_Y", "System.Int32");
			v.DisplayName = "Y";
			v.Description = "Vertical position";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			v.DefaultValue = (Int32) 0;
			attributes = new List<Attribute>();
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_Y", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_WIDTH", "System.Int32");
			v.DisplayName = "Width";
			v.Description = "Width";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			// The definition fixes 100 as the width default, but the factory also registers a
			// custom default resolver for RPT_WIDTH.
			v.DefaultValue = (Int32) 100;
			attributes = new List<Attribute>();
			// This flag pair is added to this definition and to every one after it, but to none
			// before it.
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_WIDTH", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// No DefaultValue is set here; the factory registers a custom default resolver for
			// RPT_HEIGHT.
			v = new PropDefinition("RPT_HEIGHT", "System.Int32");
			v.DisplayName = "Height";
			v.Description = "Height";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_HEIGHT", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_FORECOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "ForeColor";
			v.Description = "Fore Color";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Label";
			// ColorConverter parses the color name into a boxed Color; the invariant form keeps
			// the parse independent of the current culture.
			v.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString("Black");
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_FORECOLOR", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_BACKCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "BackColor";
			v.Description = "Back Color";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Label";
			// Same parsing as the foreground color, giving a transparent Color as the default.
			v.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString("Transparent");
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_BACKCOLOR", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// The type is a layout type from the common assembly, but the converter name is empty
			// and the default is held as the string None rather than a typed value.
			v = new PropDefinition("RPT_BORDERS", "Jalnora.Elderen.Common.Parts.Layout.ApplyBorders, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Borders";
			v.Description = "Borders";
			v.ConverterTypeName = "";
			v.Category = "\\Label";
			v.DefaultValue = (String) "None";
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERS", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// Border width defaults to 1; the factory also attaches a custom validity resolver to
			// this property.
			v = new PropDefinition("RPT_BORDERWIDTH", "System.Int32");
			v.DisplayName = "BorderWidth";
			v.Description = "Border Width";
			v.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			v.DefaultValue = (Int32) 1;
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERWIDTH", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			v = new PropDefinition("RPT_BORDERCOLOR", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "BorderColor";
			v.Description = "Border Color";
			v.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			v.Category = "\\Label";
			v.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString("Black");
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_BORDERCOLOR", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// Like the borders property, the default is the name string TopLeft, with an empty
			// converter name.
			v = new PropDefinition("RPT_ALIGNMENT", "Jalnora.Elderen.Common.Parts.Layout.Alignment, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			v.DisplayName = "Alignment";
			v.Description = "Alignment";
			v.ConverterTypeName = "";
			v.Category = "\\Label";
			v.DefaultValue = (String) "TopLeft";
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_ALIGNMENT", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// The default is a text form of a font rather than a Font object; the factory also
			// registers a custom default resolver for RPT_FONT.
			v = new PropDefinition("RPT_FONT", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			v.DisplayName = "Font";
			v.Description = "Font";
			v.ConverterTypeName = "";
			v.Category = "\\Label";
			v.DefaultValue = (String) "Microsoft Sans Serif,8";
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_FONT", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

			// Word wrap is the last definition added and defaults to false.
			v = new PropDefinition("RPT_WORDWRAP", "System.Boolean");
			v.DisplayName = "WordWrap";
			v.Description = "Word wrap";
			v.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			v.Category = "\\Label";
			v.DefaultValue = (Boolean) false;
			attributes = new List<Attribute>();
			v.AddFlag("OnlyDefault", "IfReadonly");
			v.Resolvers.SetResolvers("RPT_LABEL", "RPT_WORDWRAP", m_parentResolver, m_factory);
			v.Attributes = attributes.ToArray();
			properties.Add(v);

		}
	}
}
