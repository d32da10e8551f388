/*
 * Builds the property definitions for a button control and adds them to the collection passed to
 * Accept. Accept first sets the collection's context resolver from the shared static factory, then
 * creates 33 PropDefinition objects one after another and adds them in the order written. Each
 * definition gets a storage type name, display text, converter type name, category path, an
 * optional default, string flags, attributes, and resolvers. Every property's resolvers come from
 * the same "FORMBTN" key, the shared m_parentResolver field and the shared factory. Per-property
 * resolver behaviour is therefore chosen by the factory, not by this class.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state: both fields are static, so every loader instance hands the same
	/// factory and parent resolver to every definition it builds.
	/// </summary>
	public sealed class FORMBTNDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once per type and shared by all calls to Accept; every use casts it explicitly
		/// to IResolverFactory, so a factory that did not also implement that interface would throw
		/// InvalidCastException at the first line of Accept.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMBTNPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field, so every property below receives null as its
		/// parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Adds to the caller's collection rather than building a new one. A null collection throws
		/// NullReferenceException on the first statement, before any definition is created.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set on the collection before any definition is added.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
			PropDefinition prop = default(PropDefinition);
			// Each block repeats one step order: construct with name and storage type name, set
			// display name, description, converter and category, optionally a default, start a
			// fresh attribute list, add flags, wire resolvers, copy attributes, add to the
			// collection.
			prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			// Converters and custom types are named by assembly-qualified type-name strings, not
			// by Type objects.
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Category paths use backslash separators; in source "\\Button" is the two-level-free
			// path \Button, and later blocks nest deeper, such as \Button\Behavior and
			// \Button\Layout\Position.
			prop.Category = "\\Button";
			// A new list is made for each property so that attributes added for one definition are
			// not copied into the next one's array.
			List<Attribute> attributes = new List<Attribute>();
			// The second argument repeats the definition's own name, so renaming a property means
			// changing both the PropDefinition name and this string; the last argument is false
			// for every property.
			prop.Resolvers.SetResolvers("FORMBTN", "HelpKeyword", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FormType", "System.String");
			prop.DisplayName = "FormType";
			prop.Description = "FormType";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// FormType is the only definition that sets ShouldSerializeType, and it sets it as the
			// string "false", not a Boolean.
			prop.ShouldSerializeType = "false";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FormType", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			// Flags are name/value string pairs. This value is a composite-format pattern with one
			// {0} slot; formatted with "Button1" it would read ctlname(Button1).
			prop.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			prop.AddFlag("SpecificationFormat", "normalizeControlName");
			// NoSpecify and several later flags carry an empty value; the flag name alone is what
			// is recorded.
			prop.AddFlag("NoSpecify", "");
			// Name shares the OnlyDefault=IfReadonly flag only with Width and Height.
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("FORMBTN", "Name", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Tag", "System.String");
			prop.DisplayName = "Tag";
			prop.Description = "Tag";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "Tag", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The stored name is Caption, but its display text is InternalCaption; the property
			// shown as "Caption" is CaptionExpression, defined next.
			prop = new PropDefinition("Caption", "System.String");
			prop.DisplayName = "InternalCaption";
			prop.Description = "InternalCaption";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			// The binding attribute and the PropertyBind flag below both name CaptionExpression,
			// so the two must be kept in step if that property is renamed.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop.AddFlag("PropertyBind", "CaptionExpression");
			prop.AddFlag("SpecificationLit_iNameFormat", "title([{0}])");
			// Specificable here has an empty value, while the color and border properties below
			// use IfNotText.
			prop.AddFlag("Specificable", "");
			prop.Resolvers.SetResolvers("FORMBTN", "Caption", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Storage type is a custom text-expression type, so no standard converter is named for
			// it.
			prop = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Caption";
			prop.Description = "Caption";
			prop.ConverterTypeName = "";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "CaptionExpression", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Event", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "OnClickEvent";
			// The description lists the accepted choices for the click event rather than repeating
			// the display name.
			prop.Description = "{ Cancel | Help | Refresh | 'User Event' | ... }";
			prop.ConverterTypeName = "";
			prop.Category = "\\Button";
			// The default is supplied as text ("Enter") even though the storage type is an
			// event-reference type; Font's default is also given as text.
			prop.DefaultValue = "Enter";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Event", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Type", "System.Int32");
			prop.DisplayName = "Type";
			prop.Description = "Type";
			// Unlike the other Int32 properties, Type uses the property library's
			// StandardValuesConverter instead of Int32Converter, with a default of 0.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\Button";
			prop.DefaultValue = 0;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Type", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Bitmap";
			prop.Description = "Image file location";
			prop.ConverterTypeName = "";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Image", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Default", "System.Boolean");
			prop.DisplayName = "Default";
			prop.Description = "Default button in form";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Default", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Tooltip", "System.String");
			prop.DisplayName = "Tooltiptext";
			prop.Description = "Text used as Tooltip";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Tooltip", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ImageWidth", "System.Int32");
			prop.DisplayName = "ImageWidth";
			prop.Description = "ImageWidth";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "ImageWidth", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ImageHeight", "System.Int32");
			prop.DisplayName = "ImageHeight";
			prop.Description = "ImageHeight";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "ImageHeight", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FromDefault", "System.Boolean");
			prop.DisplayName = "FromDefault";
			prop.Description = "FromDefault";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			// FromDefault and FromStyle both default to false.
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FromDefault", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FromStyle", "System.Boolean");
			prop.DisplayName = "FromStyle";
			prop.Description = "FromStyle";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FromStyle", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Enabled", "System.Boolean");
			prop.DisplayName = "Enabled";
			prop.Description = "Enabled";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Enabled and visible are placed in the \Button\Behavior subcategory.
			prop.Category = "\\Button\\Behavior";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "Enabled", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// The name is lower-case "visible"; the DisplayName flag added below carries the
			// capitalised "Visible" while DisplayName itself stays lower-case.
			prop = new PropDefinition("visible", "System.Boolean");
			prop.DisplayName = "visible";
			prop.Description = "visible";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Behavior";
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			// visible is the only property given the RuntimeProperties attribute.
			attributes.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// WebLayoutProperty is Override here, while the color properties set it with an empty
			// value.
			prop.AddFlag("WebLayoutProperty", "Override");
			prop.AddFlag("DisplayName", "Visible");
			prop.Resolvers.SetResolvers("FORMBTN", "visible", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// BackColor and ForeColor are stored as System.Drawing.Color and converted with
			// ColorConverter.
			prop = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "BackColor";
			prop.Description = "BackColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			// BackColor, ForeColor and BorderWidth share the IfNotText value, each with its own
			// format pattern, for example back({0}).
			prop.AddFlag("Specificable", "IfNotText");
			prop.AddFlag("NoSpecify", "");
			prop.AddFlag("WebLayoutProperty", "");
			prop.Resolvers.SetResolvers("FORMBTN", "BackColor", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "ForeColor";
			prop.Description = "ForeColor";
			prop.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			prop.AddFlag("Specificable", "IfNotText");
			prop.AddFlag("NoSpecify", "");
			prop.AddFlag("WebLayoutProperty", "");
			prop.Resolvers.SetResolvers("FORMBTN", "ForeColor", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Fill", "System.Boolean");
			prop.DisplayName = "Fill";
			prop.Description = "Fill";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			// Fill defaults to true, as do visible and AutoResize.
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "Fill", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("BorderWidth", "System.Int32");
			prop.DisplayName = "BorderWidth";
			prop.Description = "BorderWidth";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			// BorderWidth defaults to 1.
			prop.DefaultValue = 1;
			attributes = new List<Attribute>();
			prop.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			prop.AddFlag("Specificable", "IfNotText");
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "BorderWidth", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			prop.DisplayName = "Font";
			prop.Description = "Font";
			prop.ConverterTypeName = "";
			prop.Category = "\\Button\\Appearance";
			// The default font is written as a single string: face name, size 8 and bold style.
			prop.DefaultValue = "Microsoft Sans Serif,8,style=Bold";
			attributes = new List<Attribute>();
			// The pattern is just {0}, so formatting inserts the value unchanged.
			prop.AddFlag("SpecificationLit_iNameFormat", "{0}");
			prop.Resolvers.SetResolvers("FORMBTN", "Font", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontSize", "System.Int32");
			prop.DisplayName = "FontSize";
			prop.Description = "FontSize";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontSize", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontName", "System.String");
			prop.DisplayName = "FontName";
			prop.Description = "FontName";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontName", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontBold", "System.Boolean");
			prop.DisplayName = "FontBold";
			prop.Description = "FontBold";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontBold", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontItalic", "System.Boolean");
			prop.DisplayName = "FontItalic";
			prop.Description = "FontItalic";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontItalic", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontUnderline", "System.Boolean");
			prop.DisplayName = "FontUnderline";
			prop.Description = "FontUnderline";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontUnderline", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("FontStrikethru", "System.Boolean");
			prop.DisplayName = "FontStrikethru";
			prop.Description = "FontStrikethru";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Appearance";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("FORMBTN", "FontStrikethru", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("AutoResize", "System.Boolean");
			prop.DisplayName = "AutoResize";
			prop.Description = "AutoResize";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Layout";
			prop.DefaultValue = true;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "AutoResize", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			// Position defaults are Left 10, Top 10, Width 30 and Height 17; all four carry
			// NoSpecify.
			prop = new PropDefinition("Left", "System.Int32");
			prop.DisplayName = "Left";
			prop.Description = "Left";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Layout\\Position";
			prop.DefaultValue = 10;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "Left", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Top", "System.Int32");
			prop.DisplayName = "Top";
			prop.Description = "Top";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Layout\\Position";
			prop.DefaultValue = 10;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.Resolvers.SetResolvers("FORMBTN", "Top", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Width", "System.Int32");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Layout\\Position";
			prop.DefaultValue = 30;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			// Width and Height, like Name, carry OnlyDefault=IfReadonly.
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("FORMBTN", "Width", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("Height", "System.Int32");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Button\\Layout\\Position";
			prop.DefaultValue = 17;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSpecify", "");
			prop.AddFlag("OnlyDefault", "IfReadonly");
			prop.Resolvers.SetResolvers("FORMBTN", "Height", m_parentResolver, (IResolverFactory)m_factory, false);
			prop.Attributes = attributes.ToArray();
			// The last definition is added and Accept returns nothing.
			properties.Add(prop);
		}
	}
}
