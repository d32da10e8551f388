/*
 * Builds the property schema for the FORMTEXT item. Accept fills the given
 * PropDefinitionCollection with 32 PropDefinition entries, each with a type name, display text,
 * converter, category path, optional default, flags and attributes. Each definition gets its
 * resolvers through SetResolvers, which receives the item key "FORMTEXT", the property's own id,
 * the shared static parent resolver and factory, and false. The collection's ContextResolver is
 * set first from that same factory. The factory is one FORMTEXTPropertyResolverFactory held in a
 * static field, so every loader instance uses it. Accept reuses one local variable and a fresh
 * attribute list for each property, and adds each finished definition before it starts the next.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state: Accept reads only the two static fields at the bottom, so every
	/// instance of the loader works from the same factory and parent resolver.
	/// </summary>
	public sealed class FORMTEXTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Appends to properties and overwrites its ContextResolver without clearing the collection
		/// first. Calling Accept twice on the same collection therefore passes each id to Add a
		/// second time, and what happens then is up to PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver comes from the same static factory that every SetResolvers call
			// below receives, so the context and the per-property resolvers come from one source.
			properties.ContextResolver = m_factory.GetContextResolver();
			// One variable is reassigned for each property, so every block must end with
			// properties.Add before the next new PropDefinition; otherwise the earlier definition
			// is dropped.
			PropDefinition propDefinition;
			// The constructor takes the property id and its type as a type-name string. The id is
			// the one repeated in the SetResolvers call of the same block and named by any
			// PropertyBind flag.
			propDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			propDefinition.DisplayName = "HelpKeyword";
			propDefinition.Description = "HelpKeyword";
			// Converters are named by assembly-qualified strings rather than type references, so
			// the compiler does not check them.
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// "\\Text" is the C# escape for one backslash, so the category at run time is \Text.
			// Deeper paths further down, such as \Text\Layout\Position, add segments with the same
			// separator.
			propDefinition.Category = "\\Text";
			// A new list for each property keeps attributes from carrying over. ToArray runs after
			// the additions, so reusing one list would give every definition after Text its
			// PropertyBindingAttribute as well.
			List<Attribute> list = new List<Attribute>();
			// Every call here passes "FORMTEXT", m_parentResolver, m_factory and false; only the
			// property id changes, and it always matches the id given to the constructor two lines
			// up.
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray copies the list into the stored Attributes array, so later changes to list
			// do not reach it; for HelpKeyword the array is empty.
			propDefinition.Attributes = list.ToArray();
			// Add is the last step of each block, after flags, resolvers and attributes are all
			// set on the definition.
			properties.Add(propDefinition);
			// FormType is a plain string property in \Text with no default assigned here.
			propDefinition = new PropDefinition("FormType", "System.String");
			propDefinition.DisplayName = "FormType";
			propDefinition.Description = "FormType";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// FormType is the only property that sets ShouldSerializeType, and it uses the string
			// "false" rather than a bool.
			propDefinition.ShouldSerializeType = "false";
			propDefinition.Category = "\\Text";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FormType", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Name carries four flags, more than any other definition in this method.
			propDefinition = new PropDefinition("Name", "System.String");
			propDefinition.DisplayName = "Name";
			propDefinition.Description = "Name";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text";
			list = new List<Attribute>();
			// The name-format value holds a {0} placeholder, as do the back, fore and border
			// formats further down.
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			propDefinition.AddFlag("SpecificationFormat", "normalizeControlName");
			propDefinition.AddFlag("NoSpecify", "");
			// OnlyDefault with IfReadonly is set here and on Width and Height, and on no other
			// property.
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Name", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Tag", "System.String");
			propDefinition.DisplayName = "Tag";
			propDefinition.Description = "Tag";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text";
			list = new List<Attribute>();
			// Tag carries only the NoSpecify flag. NoSpecify is given an empty string here and
			// everywhere else it appears.
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Tag", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Text", "System.String");
			// The id stays "Text" while its display name and description are InternalCaption, so
			// any lookup by id must use "Text".
			propDefinition.DisplayName = "InternalCaption";
			propDefinition.Description = "InternalCaption";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text";
			list = new List<Attribute>();
			// The attribute is built from a string naming PropertyBindingAttribute with
			// Property=CaptionExpression. It matches the PropertyBind flag on the next line, and
			// both refer to the CaptionExpression definition added right after this one.
			list.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDefinition.AddFlag("PropertyBind", "CaptionExpression");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Text", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// CaptionExpression is typed by a custom type from Jalnora.Elderen.Common and has an
			// empty converter name, as do BackColorText, ForeColorText and Font.
			propDefinition = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDefinition.DisplayName = "Caption";
			propDefinition.Description = "Caption";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Text";
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "CaptionExpression", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// FromDefault and FromStyle are boolean properties in \Text, each with DefaultValue
			// false given as a bool.
			propDefinition = new PropDefinition("FromDefault", "System.Boolean");
			propDefinition.DisplayName = "FromDefault";
			propDefinition.Description = "FromDefault";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FromDefault", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FromStyle", "System.Boolean");
			propDefinition.DisplayName = "FromStyle";
			propDefinition.Description = "FromStyle";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FromStyle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Enabled moves into the \Text\Behavior subcategory and has no default assigned here.
			propDefinition = new PropDefinition("Enabled", "System.Boolean");
			propDefinition.DisplayName = "Enabled";
			propDefinition.Description = "Enabled";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Behavior";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Enabled", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The id is lowercase "visible", and so are DisplayName and Description. The
			// DisplayName flag added below carries the capitalised "Visible".
			propDefinition = new PropDefinition("visible", "System.Boolean");
			propDefinition.DisplayName = "visible";
			propDefinition.Description = "visible";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Behavior";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			// Only two properties get a non-empty attribute list: visible gets
			// RuntimePropertiesAttribute and Text gets PropertyBindingAttribute.
			list.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// WebLayoutProperty is "Override" here, while BackColor and ForeColor set it to an
			// empty string.
			propDefinition.AddFlag("WebLayoutProperty", "Override");
			propDefinition.AddFlag("DisplayName", "Visible");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "visible", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Wrap opens the \Text\Appearance subcategory and defaults to false.
			propDefinition = new PropDefinition("Wrap", "System.Boolean");
			propDefinition.DisplayName = "Wrap";
			propDefinition.Description = "Wrap";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = false;
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Wrap", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Backstyle is an Int32 with no default assigned in this definition.
			propDefinition = new PropDefinition("Backstyle", "System.Int32");
			propDefinition.DisplayName = "Backstyle";
			propDefinition.Description = "Backstyle";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Backstyle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("HorizontalAlignment", "System.String");
			propDefinition.DisplayName = "HorizontalAlignment";
			propDefinition.Description = "HorizontalAlignment";
			// HorizontalAlignment is a string property that uses the library's
			// StandardValuesConverter, and its default "left" is a string to match.
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = "left";
			list = new List<Attribute>();
			propDefinition.AddFlag("OldId", "Alignment");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "HorizontalAlignment", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// BackColor and BackColorText form a pair: both display as BackColor and share the
			// back({0}) name format. This one is a System.Drawing.Color with ColorConverter and no
			// default, while the other uses TextColor with no converter name.
			propDefinition = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "BackColor";
			propDefinition.Description = "BackColor";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			// Specificable with IfNotText appears only on BackColor, ForeColor and BorderWidth.
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "BackColor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("BackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			propDefinition.DisplayName = "BackColor";
			propDefinition.Description = "BackColor";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Text\\Appearance";
			// The default is given as the string "Black", not as a Color value.
			propDefinition.DefaultValue = "Black";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "BackColorText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// ForeColor mirrors BackColor with the fore({0}) format, and its TextColor counterpart
			// below defaults to the string "Lime".
			propDefinition = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "ForeColor";
			propDefinition.Description = "ForeColor";
			propDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("WebLayoutProperty", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "ForeColor", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("ForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common");
			propDefinition.DisplayName = "ForeColor";
			propDefinition.Description = "ForeColor";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = "Lime";
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "ForeColorText", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// BorderStyle is an Int32 that uses StandardValuesConverter, with default 2 given as
			// an int.
			propDefinition = new PropDefinition("BorderStyle", "System.Int32");
			propDefinition.DisplayName = "BorderStyle";
			propDefinition.Description = "BorderStyle";
			propDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = 2;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "BorderStyle", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// BorderWidth defaults to 1 and uses the border({0}) name format together with
			// Specificable and NoSpecify.
			propDefinition = new PropDefinition("BorderWidth", "System.Int32");
			propDefinition.DisplayName = "BorderWidth";
			propDefinition.Description = "BorderWidth";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = 1;
			list = new List<Attribute>();
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			propDefinition.AddFlag("Specificable", "IfNotText");
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "BorderWidth", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Font is typed as System.Drawing.Font but has an empty converter name. Its default
			// below is one comma-separated string holding face, size and style, not a Font object.
			propDefinition = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propDefinition.DisplayName = "Font";
			propDefinition.Description = "Font";
			propDefinition.ConverterTypeName = "";
			propDefinition.Category = "\\Text\\Appearance";
			propDefinition.DefaultValue = "Microsoft Sans Serif,8,style=Bold";
			list = new List<Attribute>();
			// The name format here is the bare placeholder {0} with nothing around it.
			propDefinition.AddFlag("SpecificationLit_iNameFormat", "{0}");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Font", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// FontSize, FontName and the four style booleans that follow set only type, converter
			// and category: no defaults, flags or attributes.
			propDefinition = new PropDefinition("FontSize", "System.Int32");
			propDefinition.DisplayName = "FontSize";
			propDefinition.Description = "FontSize";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontSize", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontName", "System.String");
			propDefinition.DisplayName = "FontName";
			propDefinition.Description = "FontName";
			propDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontName", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontBold", "System.Boolean");
			propDefinition.DisplayName = "FontBold";
			propDefinition.Description = "FontBold";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontBold", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontItalic", "System.Boolean");
			propDefinition.DisplayName = "FontItalic";
			propDefinition.Description = "FontItalic";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontItalic", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontUnderline", "System.Boolean");
			propDefinition.DisplayName = "FontUnderline";
			propDefinition.Description = "FontUnderline";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontUnderline", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("FontStrikethru", "System.Boolean");
			propDefinition.DisplayName = "FontStrikethru";
			propDefinition.Description = "FontStrikethru";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Appearance";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "FontStrikethru", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// AutoResize and Autosize are separate properties whose ids differ only in letter
			// case. AutoResize defaults to true and carries NoSpecify, while Autosize has neither.
			propDefinition = new PropDefinition("AutoResize", "System.Boolean");
			propDefinition.DisplayName = "AutoResize";
			propDefinition.Description = "AutoResize";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout";
			propDefinition.DefaultValue = true;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "AutoResize", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Autosize", "System.Boolean");
			propDefinition.DisplayName = "Autosize";
			propDefinition.Description = "Autosize";
			propDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout";
			list = new List<Attribute>();
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Autosize", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// The four position properties in \Text\Layout\Position all carry NoSpecify and have
			// int defaults: Left 10, Top 10, Width 30, Height 17.
			propDefinition = new PropDefinition("Left", "System.Int32");
			propDefinition.DisplayName = "Left";
			propDefinition.Description = "Left";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout\\Position";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Left", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Top", "System.Int32");
			propDefinition.DisplayName = "Top";
			propDefinition.Description = "Top";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout\\Position";
			propDefinition.DefaultValue = 10;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Top", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			propDefinition = new PropDefinition("Width", "System.Int32");
			propDefinition.DisplayName = "Width";
			propDefinition.Description = "Width";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout\\Position";
			propDefinition.DefaultValue = 30;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Width", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
			// Height is the last definition added. A property appended after it needs the same
			// sequence: construct, set display fields and category, make a fresh list, add flags,
			// call SetResolvers, set Attributes, then Add.
			propDefinition = new PropDefinition("Height", "System.Int32");
			propDefinition.DisplayName = "Height";
			propDefinition.Description = "Height";
			propDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDefinition.Category = "\\Text\\Layout\\Position";
			propDefinition.DefaultValue = 17;
			list = new List<Attribute>();
			propDefinition.AddFlag("NoSpecify", "");
			propDefinition.AddFlag("OnlyDefault", "IfReadonly");
			propDefinition.Resolvers.SetResolvers("FORMTEXT", "Height", m_parentResolver, m_factory, false);
			propDefinition.Attributes = list.ToArray();
			properties.Add(propDefinition);
		}

		// Fields ****************************************
		private static IResolverFactory_v2 m_factory = new FORMTEXTPropertyResolverFactory();
		/// <summary>
		/// Passed unchanged to every SetResolvers call above, so each definition receives null as
		/// its parent resolver. The factory above is created once by its static initializer and
		/// shared the same way.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
