/*
 * Registers the property definitions for the FORMTBL control into a PropDefinitionCollection.
 * Accept first gives the collection its context resolver from a shared static factory. It then
 * builds sixteen definitions in a fixed order, each with a name, a value type name, a display
 * name, a description, a converter type, a category path and, for some, a default value and flags.
 * It wires each one's resolvers through SetResolvers and then adds it. Every definition uses the
 * same factory instance and the same null parent resolver.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using System.ComponentModel;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Marked not CLS compliant. Implements IDefinitionLoader through its single Accept method and
	/// keeps no per-instance state, so every instance behaves the same.
	/// </summary>
	[CLSCompliant(false)]
    public sealed class FORMTBLDefinitionLoader : IDefinitionLoader
    {
         /// <summary>
         /// Created once when the type is initialized and shared by all instances. The collection's
         /// context resolver and every definition's resolvers come from this one object, so its
         /// constructor's registrations decide which resolver each property name gets.
         /// </summary>
         static IResolverFactory_v2 m_factory = 
			new FORMTBLPropertyResolverFactory();
		
		/// <summary>
		/// Never assigned elsewhere in this class, so every SetResolvers call below receives null
		/// as the parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;


		/// <summary>
		/// Sets the context resolver before any definition is added. It then appends the
		/// definitions one by one, each following the same sequence: construct, describe, build
		/// attributes, add flags, set resolvers, assign attributes, add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			// The type is given as a type-name string, "System.Int32", rather than a Type. The
			// converter is named to match it, so a change to one needs the other changed as well.
			PropDefinition helpkeyword_def = new PropDefinition("HelpKeyword", "System.Int32");
			helpkeyword_def.DisplayName = "HelpKeyword";
			helpkeyword_def.Description = "HelpKeyword";
			helpkeyword_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The category is a backslash-separated path. The C# literal "\\Group" is the text
			// \Group, and later entries such as \Group\Behavior sit one level below it.
			helpkeyword_def.Category = "\\Group";
			
			// Most definitions get an empty list. Converting it with ToArray still assigns an
			// empty array rather than leaving Attributes unset.
			List<Attribute> helpkeyword_attribs = new List<Attribute>();

			// The first two arguments are the control key "FORMTBL" and the property name. The
			// name matches the key FORMTBLPropertyResolverFactory's constructor uses for this
			// property.
			helpkeyword_def.Resolvers.SetResolvers("FORMTBL", "HelpKeyword", m_parentResolver, m_factory, false);
			helpkeyword_def.Attributes = helpkeyword_attribs.ToArray();
			properties.Add(helpkeyword_def);

			PropDefinition formtype_def = new PropDefinition("FormType", "System.String");
			formtype_def.DisplayName = "FormType";
			formtype_def.Description = "FormType";
			formtype_def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// FormType is the only definition here that sets ShouldSerializeType. The value is
			// given as the string "false", not a bool.
			formtype_def.ShouldSerializeType = "false";
			formtype_def.Category = "\\Group";
			
			List<Attribute> formtype_attribs = new List<Attribute>();

			formtype_def.Resolvers.SetResolvers("FORMTBL", "FormType", m_parentResolver, m_factory, false);
			formtype_def.Attributes = formtype_attribs.ToArray();
			properties.Add(formtype_def);

			PropDefinition name_def = new PropDefinition("Name", "System.String");
			name_def.DisplayName = "Name";
			name_def.Description = "Name";
			name_def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			name_def.Category = "\\Group";
			
			List<Attribute> name_attribs = new List<Attribute>();

			// Name carries four flags. "ctlname({0})" is a format string with one {0} placeholder.
			// The "OnlyDefault"/"IfReadonly" pair recurs only on Width and Height.
			name_def.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			name_def.AddFlag("SpecificationFormat", "normalizeControlName");
			// "NoSpecify" is added with an empty value. The key appears on Name, Tag, Left, Top,
			// Width and Height.
			name_def.AddFlag("NoSpecify", "");
			name_def.AddFlag("OnlyDefault", "IfReadonly");
			name_def.Resolvers.SetResolvers("FORMTBL", "Name", m_parentResolver, m_factory, false);
			name_def.Attributes = name_attribs.ToArray();
			properties.Add(name_def);

			PropDefinition tag_def = new PropDefinition("Tag", "System.String");
			tag_def.DisplayName = "Tag";
			tag_def.Description = "Tag";
			tag_def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			tag_def.Category = "\\Group";
			
			List<Attribute> tag_attribs = new List<Attribute>();

			tag_def.AddFlag("NoSpecify", "");
			tag_def.Resolvers.SetResolvers("FORMTBL", "Tag", m_parentResolver, m_factory, false);
			tag_def.Attributes = tag_attribs.ToArray();
			properties.Add(tag_def);

			PropDefinition enabled_def = new PropDefinition("Enabled", "System.Boolean");
			enabled_def.DisplayName = "Enabled";
			enabled_def.Description = "Enabled";
			enabled_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// This definition and visible sit under \Group\Behavior. The font entries go under
			// \Group\Appearance and the four size and position entries under
			// \Group\Layout\Position.
			enabled_def.Category = "\\Group\\Behavior";
			
			List<Attribute> enabled_attribs = new List<Attribute>();

			enabled_def.Resolvers.SetResolvers("FORMTBL", "Enabled", m_parentResolver, m_factory, false);
			enabled_def.Attributes = enabled_attribs.ToArray();
			properties.Add(enabled_def);

			// The property name is lowercase "visible", and the resolver key passed to
			// SetResolvers uses the same lowercase spelling. The capitalised label is supplied
			// separately through the "DisplayName" flag added below.
			PropDefinition visible_def = new PropDefinition("visible", "System.Boolean");
			visible_def.DisplayName = "visible";
			visible_def.Description = "visible";
			visible_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			visible_def.Category = "\\Group\\Behavior";
			// A boxed bool, matching the "System.Boolean" type name. visible, Left, Top, Width and
			// Height are the only definitions that set DefaultValue.
			visible_def.DefaultValue = true;
			
			List<Attribute> visible_attribs = new List<Attribute>();
			// visible is the only definition with a non-empty attribute list. Its single attribute
			// is built by CustomAttributeFactory from an assembly-qualified type-name string.
			visible_attribs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));

			// These two flags are set on visible only. The "DisplayName" flag value "Visible"
			// differs in case from the DisplayName property "visible" set above.
			visible_def.AddFlag("WebLayoutProperty", "Override");
			visible_def.AddFlag("DisplayName", "Visible");
			visible_def.Resolvers.SetResolvers("FORMTBL", "visible", m_parentResolver, m_factory, false);
			visible_def.Attributes = visible_attribs.ToArray();
			properties.Add(visible_def);

			PropDefinition fontsize_def = new PropDefinition("FontSize", "System.Int32");
			fontsize_def.DisplayName = "FontSize";
			fontsize_def.Description = "FontSize";
			fontsize_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontsize_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontsize_attribs = new List<Attribute>();

			fontsize_def.Resolvers.SetResolvers("FORMTBL", "FontSize", m_parentResolver, m_factory, false);
			fontsize_def.Attributes = fontsize_attribs.ToArray();
			properties.Add(fontsize_def);

			PropDefinition fontname_def = new PropDefinition("FontName", "System.String");
			fontname_def.DisplayName = "FontName";
			fontname_def.Description = "FontName";
			fontname_def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontname_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontname_attribs = new List<Attribute>();

			fontname_def.Resolvers.SetResolvers("FORMTBL", "FontName", m_parentResolver, m_factory, false);
			fontname_def.Attributes = fontname_attribs.ToArray();
			properties.Add(fontname_def);

			PropDefinition fontbold_def = new PropDefinition("FontBold", "System.Boolean");
			fontbold_def.DisplayName = "FontBold";
			fontbold_def.Description = "FontBold";
			fontbold_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontbold_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontbold_attribs = new List<Attribute>();

			fontbold_def.Resolvers.SetResolvers("FORMTBL", "FontBold", m_parentResolver, m_factory, false);
			fontbold_def.Attributes = fontbold_attribs.ToArray();
			properties.Add(fontbold_def);

			PropDefinition fontitalic_def = new PropDefinition("FontItalic", "System.Boolean");
			fontitalic_def.DisplayName = "FontItalic";
			fontitalic_def.Description = "FontItalic";
			fontitalic_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontitalic_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontitalic_attribs = new List<Attribute>();

			fontitalic_def.Resolvers.SetResolvers("FORMTBL", "FontItalic", m_parentResolver, m_factory, false);
			fontitalic_def.Attributes = fontitalic_attribs.ToArray();
			properties.Add(fontitalic_def);

			PropDefinition fontunderline_def = new PropDefinition("FontUnderline", "System.Boolean");
			fontunderline_def.DisplayName = "FontUnderline";
			fontunderline_def.Description = "FontUnderline";
			fontunderline_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontunderline_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontunderline_attribs = new List<Attribute>();

			fontunderline_def.Resolvers.SetResolvers("FORMTBL", "FontUnderline", m_parentResolver, m_factory, false);
			fontunderline_def.Attributes = fontunderline_attribs.ToArray();
			properties.Add(fontunderline_def);

			PropDefinition fontstrikethru_def = new PropDefinition("FontStrikethru", "System.Boolean");
			fontstrikethru_def.DisplayName = "FontStrikethru";
			fontstrikethru_def.Description = "FontStrikethru";
			fontstrikethru_def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			fontstrikethru_def.Category = "\\Group\\Appearance";
			
			List<Attribute> fontstrikethru_attribs = new List<Attribute>();

			fontstrikethru_def.Resolvers.SetResolvers("FORMTBL", "FontStrikethru", m_parentResolver, m_factory, false);
			fontstrikethru_def.Attributes = fontstrikethru_attribs.ToArray();
			properties.Add(fontstrikethru_def);

			PropDefinition left_def = new PropDefinition("Left", "System.Int32");
			left_def.DisplayName = "Left";
			left_def.Description = "Left";
			left_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			left_def.Category = "\\Group\\Layout\\Position";
			// Boxed Int32 defaults: Left and Top are 10, Width 30 and Height 17. Each matches its
			// "System.Int32" type name.
			left_def.DefaultValue = 10;
			
			List<Attribute> left_attribs = new List<Attribute>();

			left_def.AddFlag("NoSpecify", "");
			left_def.Resolvers.SetResolvers("FORMTBL", "Left", m_parentResolver, m_factory, false);
			left_def.Attributes = left_attribs.ToArray();
			properties.Add(left_def);

			PropDefinition top_def = new PropDefinition("Top", "System.Int32");
			top_def.DisplayName = "Top";
			top_def.Description = "Top";
			top_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			top_def.Category = "\\Group\\Layout\\Position";
			top_def.DefaultValue = 10;
			
			List<Attribute> top_attribs = new List<Attribute>();

			top_def.AddFlag("NoSpecify", "");
			top_def.Resolvers.SetResolvers("FORMTBL", "Top", m_parentResolver, m_factory, false);
			top_def.Attributes = top_attribs.ToArray();
			properties.Add(top_def);

			PropDefinition width_def = new PropDefinition("Width", "System.Int32");
			width_def.DisplayName = "Width";
			width_def.Description = "Width";
			width_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			width_def.Category = "\\Group\\Layout\\Position";
			width_def.DefaultValue = 30;
			
			List<Attribute> width_attribs = new List<Attribute>();

			width_def.AddFlag("NoSpecify", "");
			// Width and Height combine "NoSpecify" with "OnlyDefault"/"IfReadonly", the same pair
			// Name has. Left and Top get only "NoSpecify".
			width_def.AddFlag("OnlyDefault", "IfReadonly");
			width_def.Resolvers.SetResolvers("FORMTBL", "Width", m_parentResolver, m_factory, false);
			width_def.Attributes = width_attribs.ToArray();
			properties.Add(width_def);

			PropDefinition height_def = new PropDefinition("Height", "System.Int32");
			height_def.DisplayName = "Height";
			height_def.Description = "Height";
			height_def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			height_def.Category = "\\Group\\Layout\\Position";
			height_def.DefaultValue = 17;
			
			List<Attribute> height_attribs = new List<Attribute>();

			height_def.AddFlag("NoSpecify", "");
			height_def.AddFlag("OnlyDefault", "IfReadonly");
			height_def.Resolvers.SetResolvers("FORMTBL", "Height", m_parentResolver, m_factory, false);
			height_def.Attributes = height_attribs.ToArray();
			properties.Add(height_def);
		}
	}
}
