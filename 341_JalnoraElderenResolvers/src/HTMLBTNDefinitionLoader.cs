/*
 * Describes each editable property of an HTMLBTN control to the property system by filling a
 * PropDefinitionCollection inside Accept. Each PropDefinition is built from strings: a property
 * name, an assembly-qualified type name, display text, a converter type name and a category path,
 * plus an optional default, name/value flags and attributes. One static resolver factory supplies
 * the collection's context resolver and is bound to every definition under the "HTMLBTN" key and
 * that definition's own name. Apart from the two static fields, Accept keeps no state, so each
 * call adds a new set of definition objects to the collection it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Resolvers;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Loader for the HTMLBTN property set; Accept, its only method, is the IDefinitionLoader entry
	/// point.
	/// </summary>
	public sealed class HTMLBTNDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so all loader instances share one factory, created once when the type
		/// initializes; it supplies both the context resolver and the per-property resolver
		/// bindings below, so replacing it changes resolution for every HTMLBTN property at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLBTNPropertyResolverFactory();
		/// <summary>
		/// Never assigned in this class, so every SetResolvers call below passes null as the parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Adds 26 definitions to properties in a fixed order, HelpKeyword first and enabled last.
		/// Each block follows the same recipe: construct with name and type name, set display name,
		/// description, converter and category, optionally a default, collect attributes, add
		/// flags, bind resolvers, copy the attribute list into Attributes, then Add. A null
		/// properties argument throws NullReferenceException on the first line, before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned before any definition is added, from the same factory instance later passed
			// to every SetResolvers call, so the collection and its definitions resolve through
			// one factory.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Type and converter are given as assembly-qualified strings, so the compiler cannot
			// check them; HelpKeyword sets no DefaultValue and no flags here.
			var pd_HelpKeyword = new PropDefinition("HelpKeyword", "System.Int32");
			pd_HelpKeyword.DisplayName = "HelpKeyword";
			pd_HelpKeyword.Description = "HelpKeyword";
			pd_HelpKeyword.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Category is a backslash-separated path: the first eighteen definitions, through
			// FontUnderline, use \General, and the last eight, from Font onward, use
			// \General\Appearance.
			pd_HelpKeyword.Category = @"\General";
			// The attribute list starts empty; only Caption, visible and enabled add an entry, so
			// every other definition ends with an empty Attributes array.
			List<Attribute> pd_HelpKeywordAttrs = new List<Attribute>();
			// In every call in this method the second argument is the same string as the
			// definition's own name and the last argument is false; if a property is renamed,
			// change both strings together.
			pd_HelpKeyword.Resolvers.SetResolvers("HTMLBTN", "HelpKeyword", m_parentResolver, m_factory, false);
			pd_HelpKeyword.Attributes = pd_HelpKeywordAttrs.ToArray();
			properties.Add(pd_HelpKeyword);
			var pd_idIsSDControl = new PropDefinition("idIsSDControl", "System.Boolean");
			pd_idIsSDControl.DisplayName = "IsSmartDeviceControl";
			pd_idIsSDControl.Description = "IsSmartDeviceControl";
			pd_idIsSDControl.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_idIsSDControl.Category = @"\General";
			// The Boolean definitions set a boxed bool default (false here and for
			// IsAbstractLayoutControl, true for visible and enabled), while most String and Int32
			// ones leave DefaultValue unset.
			pd_idIsSDControl.DefaultValue = false;
			List<Attribute> pd_idIsSDControlAttrs = new List<Attribute>();
			pd_idIsSDControl.Resolvers.SetResolvers("HTMLBTN", "idIsSDControl", m_parentResolver, m_factory, false);
			pd_idIsSDControl.Attributes = pd_idIsSDControlAttrs.ToArray();
			properties.Add(pd_idIsSDControl);
			var pd_IsAbstractLayoutControl = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			pd_IsAbstractLayoutControl.DisplayName = "IsAbstractLayoutControl";
			pd_IsAbstractLayoutControl.Description = "IsAbstractLayoutControl";
			pd_IsAbstractLayoutControl.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_IsAbstractLayoutControl.Category = @"\General";
			pd_IsAbstractLayoutControl.DefaultValue = false;
			List<Attribute> pd_IsAbstractLayoutControlAttrs = new List<Attribute>();
			// Flags are name/value string pairs and the value may be empty; Specificable is added
			// only to IsAbstractLayoutControl, ControlName and Caption.
			pd_IsAbstractLayoutControl.AddFlag("Specificable", "");
			pd_IsAbstractLayoutControl.Resolvers.SetResolvers("HTMLBTN", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			pd_IsAbstractLayoutControl.Attributes = pd_IsAbstractLayoutControlAttrs.ToArray();
			properties.Add(pd_IsAbstractLayoutControl);
			var pd_ControlName = new PropDefinition("ControlName", "System.String");
			pd_ControlName.DisplayName = "ControlName";
			pd_ControlName.Description = @"Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			pd_ControlName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_ControlName.Category = @"\General";
			List<Attribute> pd_ControlNameAttrs = new List<Attribute>();
			// ControlName is the only definition with three behavioural flags; the values
			// normalizeControlName and IfReadonly are passed on as plain strings for whatever
			// reads the flags.
			pd_ControlName.AddFlag("SpecificationFormat", "normalizeControlName");
			pd_ControlName.AddFlag("Specificable", "");
			pd_ControlName.AddFlag("OnlyDefault", "IfReadonly");
			pd_ControlName.Resolvers.SetResolvers("HTMLBTN", "ControlName", m_parentResolver, m_factory, false);
			pd_ControlName.Attributes = pd_ControlNameAttrs.ToArray();
			properties.Add(pd_ControlName);
			// Custom types from Jalnora.Elderen.Common are named by public key token without a
			// version; these definitions, like Class, Event, CaptionExpression and Font, give an
			// empty ConverterTypeName instead of a converter.
			var pd_BaseClass = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_BaseClass.DisplayName = "BaseClass";
			pd_BaseClass.Description = "BaseClass";
			pd_BaseClass.ConverterTypeName = "";
			pd_BaseClass.Category = @"\General";
			List<Attribute> pd_BaseClassAttrs = new List<Attribute>();
			pd_BaseClass.Resolvers.SetResolvers("HTMLBTN", "BaseClass", m_parentResolver, m_factory, false);
			pd_BaseClass.Attributes = pd_BaseClassAttrs.ToArray();
			properties.Add(pd_BaseClass);
			var pd_Class = new PropDefinition("Class", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_Class.DisplayName = "Class";
			pd_Class.Description = "Class";
			pd_Class.ConverterTypeName = "";
			pd_Class.Category = @"\General";
			List<Attribute> pd_ClassAttrs = new List<Attribute>();
			// Of the two theme class lists, only Class carries NoSpecifyValue, with the literal
			// value (none).
			pd_Class.AddFlag("NoSpecifyValue", "(none)");
			pd_Class.Resolvers.SetResolvers("HTMLBTN", "Class", m_parentResolver, m_factory, false);
			pd_Class.Attributes = pd_ClassAttrs.ToArray();
			properties.Add(pd_Class);
			var pd_Event = new PropDefinition("Event", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The definition name Event and its display name OnClickEvent differ; anything that
			// looks the property up by name must use Event.
			pd_Event.DisplayName = "OnClickEvent";
			pd_Event.Description = @"{ Cancel | Help | Refresh | 'User Event' | ... }";
			pd_Event.ConverterTypeName = "";
			pd_Event.Category = @"\General";
			List<Attribute> pd_EventAttrs = new List<Attribute>();
			pd_Event.Resolvers.SetResolvers("HTMLBTN", "Event", m_parentResolver, m_factory, false);
			pd_Event.Attributes = pd_EventAttrs.ToArray();
			properties.Add(pd_Event);
			var pd_Caption = new PropDefinition("Caption", "System.String");
			// The names cross over: the String property Caption is shown as InternalCaption, while
			// CaptionExpression, added next, is shown as Caption.
			pd_Caption.DisplayName = "InternalCaption";
			pd_Caption.Description = "InternalCaption";
			pd_Caption.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_Caption.Category = @"\General";
			List<Attribute> pd_CaptionAttrs = new List<Attribute>();
			// The binding to CaptionExpression is stated twice, once as an attribute object built
			// from a type string and once as the PropertyBind flag below; both name the definition
			// added right after this one.
			pd_CaptionAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd_Caption.AddFlag("PropertyBind", "CaptionExpression");
			pd_Caption.AddFlag("Specificable", "");
			pd_Caption.AddFlag("TranslatableString", "");
			pd_Caption.Resolvers.SetResolvers("HTMLBTN", "Caption", m_parentResolver, m_factory, false);
			pd_Caption.Attributes = pd_CaptionAttrs.ToArray();
			properties.Add(pd_Caption);
			var pd_CaptionExpression = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd_CaptionExpression.DisplayName = "Caption";
			pd_CaptionExpression.Description = "Caption";
			pd_CaptionExpression.ConverterTypeName = "";
			pd_CaptionExpression.Category = @"\General";
			List<Attribute> pd_CaptionExpressionAttrs = new List<Attribute>();
			// NoSpecify is set only on CaptionExpression, the expression half of the Caption pair.
			pd_CaptionExpression.AddFlag("NoSpecify", "");
			pd_CaptionExpression.Resolvers.SetResolvers("HTMLBTN", "CaptionExpression", m_parentResolver, m_factory, false);
			pd_CaptionExpression.Attributes = pd_CaptionExpressionAttrs.ToArray();
			properties.Add(pd_CaptionExpression);
			// This property carries three spellings: the definition name title, the DisplayName
			// Tooltiptext, and the flags DisplayName Tooltip Text and RuntimeName TooltipText;
			// Indexable is given the string true, not a bool.
			var pd_title = new PropDefinition("title", "System.String");
			pd_title.DisplayName = "Tooltiptext";
			pd_title.Description = "Advisory information (a ToolTip) for the object";
			pd_title.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_title.Category = @"\General";
			List<Attribute> pd_titleAttrs = new List<Attribute>();
			pd_title.AddFlag("DisplayName", @"Tooltip Text");
			pd_title.AddFlag("RuntimeName", @"TooltipText");
			pd_title.AddFlag("Indexable", @"true");
			pd_title.AddFlag("WebLayoutProperty", "");
			pd_title.AddFlag("TranslatableString", "");
			pd_title.Resolvers.SetResolvers("HTMLBTN", "title", m_parentResolver, m_factory, false);
			pd_title.Attributes = pd_titleAttrs.ToArray();
			properties.Add(pd_title);
			var pd_accesskey = new PropDefinition("accesskey", "System.String");
			pd_accesskey.DisplayName = "AccessKey";
			pd_accesskey.Description = @"Access Key";
			pd_accesskey.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_accesskey.Category = @"\General";
			List<Attribute> pd_accesskeyAttrs = new List<Attribute>();
			pd_accesskey.Resolvers.SetResolvers("HTMLBTN", "accesskey", m_parentResolver, m_factory, false);
			pd_accesskey.Attributes = pd_accesskeyAttrs.ToArray();
			properties.Add(pd_accesskey);
			var pd_Internalname = new PropDefinition("Internalname", "System.String");
			pd_Internalname.DisplayName = "InternalName";
			pd_Internalname.Description = @"Control name in Form";
			pd_Internalname.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_Internalname.Category = @"\General";
			List<Attribute> pd_InternalnameAttrs = new List<Attribute>();
			// WebLayoutProperty with an empty value marks title, Internalname, the six Font*
			// parts, the colors, Border and ButtonBorderStyle; visible and enabled use the value
			// Override instead, and accesskey and Font have no such flag.
			pd_Internalname.AddFlag("WebLayoutProperty", "");
			pd_Internalname.Resolvers.SetResolvers("HTMLBTN", "Internalname", m_parentResolver, m_factory, false);
			pd_Internalname.Attributes = pd_InternalnameAttrs.ToArray();
			properties.Add(pd_Internalname);
			// The font style parts are separate Int32 properties, independent of the
			// System.Drawing.Font property defined later.
			var pd_FontBold = new PropDefinition("FontBold", "System.Int32");
			pd_FontBold.DisplayName = "FontBold";
			pd_FontBold.Description = "FontBold";
			pd_FontBold.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontBold.Category = @"\General";
			List<Attribute> pd_FontBoldAttrs = new List<Attribute>();
			pd_FontBold.AddFlag("WebLayoutProperty", "");
			pd_FontBold.Resolvers.SetResolvers("HTMLBTN", "FontBold", m_parentResolver, m_factory, false);
			pd_FontBold.Attributes = pd_FontBoldAttrs.ToArray();
			properties.Add(pd_FontBold);
			var pd_FontItalic = new PropDefinition("FontItalic", "System.Int32");
			pd_FontItalic.DisplayName = "FontItalic";
			pd_FontItalic.Description = "FontItalic";
			pd_FontItalic.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontItalic.Category = @"\General";
			List<Attribute> pd_FontItalicAttrs = new List<Attribute>();
			pd_FontItalic.AddFlag("WebLayoutProperty", "");
			pd_FontItalic.Resolvers.SetResolvers("HTMLBTN", "FontItalic", m_parentResolver, m_factory, false);
			pd_FontItalic.Attributes = pd_FontItalicAttrs.ToArray();
			properties.Add(pd_FontItalic);
			var pd_FontName = new PropDefinition("FontName", "System.String");
			pd_FontName.DisplayName = "FontName";
			pd_FontName.Description = "FontName";
			pd_FontName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontName.Category = @"\General";
			List<Attribute> pd_FontNameAttrs = new List<Attribute>();
			pd_FontName.AddFlag("WebLayoutProperty", "");
			pd_FontName.Resolvers.SetResolvers("HTMLBTN", "FontName", m_parentResolver, m_factory, false);
			pd_FontName.Attributes = pd_FontNameAttrs.ToArray();
			properties.Add(pd_FontName);
			var pd_FontSize = new PropDefinition("FontSize", "System.Int32");
			pd_FontSize.DisplayName = "FontSize";
			pd_FontSize.Description = "FontSize";
			pd_FontSize.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontSize.Category = @"\General";
			List<Attribute> pd_FontSizeAttrs = new List<Attribute>();
			pd_FontSize.AddFlag("WebLayoutProperty", "");
			pd_FontSize.Resolvers.SetResolvers("HTMLBTN", "FontSize", m_parentResolver, m_factory, false);
			pd_FontSize.Attributes = pd_FontSizeAttrs.ToArray();
			properties.Add(pd_FontSize);
			var pd_FontStrikethru = new PropDefinition("FontStrikethru", "System.Int32");
			pd_FontStrikethru.DisplayName = "FontStrikethru";
			pd_FontStrikethru.Description = "FontStrikethru";
			pd_FontStrikethru.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontStrikethru.Category = @"\General";
			List<Attribute> pd_FontStrikethruAttrs = new List<Attribute>();
			pd_FontStrikethru.AddFlag("WebLayoutProperty", "");
			pd_FontStrikethru.Resolvers.SetResolvers("HTMLBTN", "FontStrikethru", m_parentResolver, m_factory, false);
			pd_FontStrikethru.Attributes = pd_FontStrikethruAttrs.ToArray();
			properties.Add(pd_FontStrikethru);
			var pd_FontUnderline = new PropDefinition("FontUnderline", "System.Int32");
			pd_FontUnderline.DisplayName = "FontUnderline";
			pd_FontUnderline.Description = "FontUnderline";
			pd_FontUnderline.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_FontUnderline.Category = @"\General";
			List<Attribute> pd_FontUnderlineAttrs = new List<Attribute>();
			pd_FontUnderline.AddFlag("WebLayoutProperty", "");
			pd_FontUnderline.Resolvers.SetResolvers("HTMLBTN", "FontUnderline", m_parentResolver, m_factory, false);
			pd_FontUnderline.Attributes = pd_FontUnderlineAttrs.ToArray();
			properties.Add(pd_FontUnderline);
			// Unlike the separate font parts above, the Font object gets no converter name and no
			// WebLayoutProperty flag.
			var pd_Font = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd_Font.DisplayName = "Font";
			pd_Font.Description = "Font";
			pd_Font.ConverterTypeName = "";
			pd_Font.Category = @"\General\Appearance";
			List<Attribute> pd_FontAttrs = new List<Attribute>();
			pd_Font.Resolvers.SetResolvers("HTMLBTN", "Font", m_parentResolver, m_factory, false);
			pd_Font.Attributes = pd_FontAttrs.ToArray();
			properties.Add(pd_Font);
			var pd_ForeColor = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd_ForeColor.DisplayName = "ForeColor";
			pd_ForeColor.Description = "ForeColor";
			pd_ForeColor.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd_ForeColor.Category = @"\General\Appearance";
			List<Attribute> pd_ForeColorAttrs = new List<Attribute>();
			pd_ForeColor.AddFlag("WebLayoutProperty", "");
			pd_ForeColor.Resolvers.SetResolvers("HTMLBTN", "ForeColor", m_parentResolver, m_factory, false);
			pd_ForeColor.Attributes = pd_ForeColorAttrs.ToArray();
			properties.Add(pd_ForeColor);
			var pd_BackColor = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd_BackColor.DisplayName = "BackColor";
			pd_BackColor.Description = "BackColor";
			pd_BackColor.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd_BackColor.Category = @"\General\Appearance";
			List<Attribute> pd_BackColorAttrs = new List<Attribute>();
			pd_BackColor.AddFlag("WebLayoutProperty", "");
			pd_BackColor.Resolvers.SetResolvers("HTMLBTN", "BackColor", m_parentResolver, m_factory, false);
			pd_BackColor.Attributes = pd_BackColorAttrs.ToArray();
			properties.Add(pd_BackColor);
			var pd_Border = new PropDefinition("Border", "System.String");
			pd_Border.DisplayName = "BorderWidth";
			pd_Border.Description = "Width of the border to be drawn around the control";
			pd_Border.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_Border.Category = @"\General\Appearance";
			// Border is typed String, so its default is the string "2", not the number 2.
			pd_Border.DefaultValue = "2";
			List<Attribute> pd_BorderAttrs = new List<Attribute>();
			pd_Border.AddFlag("WebLayoutProperty", "");
			pd_Border.Resolvers.SetResolvers("HTMLBTN", "Border", m_parentResolver, m_factory, false);
			pd_Border.Attributes = pd_BorderAttrs.ToArray();
			properties.Add(pd_Border);
			var pd_BorderColor = new PropDefinition("BorderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			pd_BorderColor.DisplayName = "BorderColor";
			pd_BorderColor.Description = "BorderColor";
			pd_BorderColor.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			pd_BorderColor.Category = @"\General\Appearance";
			// The default is computed on each Accept call by converting the invariant color name
			// ButtonHighlight into a System.Drawing.Color; if ColorConverter did not recognise the
			// name it would throw here, with 22 definitions already added.
			pd_BorderColor.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString("ButtonHighlight");
			List<Attribute> pd_BorderColorAttrs = new List<Attribute>();
			pd_BorderColor.AddFlag("WebLayoutProperty", "");
			pd_BorderColor.Resolvers.SetResolvers("HTMLBTN", "BorderColor", m_parentResolver, m_factory, false);
			pd_BorderColor.Attributes = pd_BorderColorAttrs.ToArray();
			properties.Add(pd_BorderColor);
			var pd_ButtonBorderStyle = new PropDefinition("ButtonBorderStyle", "System.String");
			pd_ButtonBorderStyle.DisplayName = "BorderStyle";
			pd_ButtonBorderStyle.Description = "BorderStyle";
			// The only definition here whose converter comes from Jalnora.Common.Properties rather
			// than System or System.Drawing; its default is the string standard.
			pd_ButtonBorderStyle.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd_ButtonBorderStyle.Category = @"\General\Appearance";
			pd_ButtonBorderStyle.DefaultValue = "standard";
			List<Attribute> pd_ButtonBorderStyleAttrs = new List<Attribute>();
			pd_ButtonBorderStyle.AddFlag("WebLayoutProperty", "");
			pd_ButtonBorderStyle.Resolvers.SetResolvers("HTMLBTN", "ButtonBorderStyle", m_parentResolver, m_factory, false);
			pd_ButtonBorderStyle.Attributes = pd_ButtonBorderStyleAttrs.ToArray();
			properties.Add(pd_ButtonBorderStyle);
			var pd_visible = new PropDefinition("visible", "System.Boolean");
			pd_visible.DisplayName = "visible";
			pd_visible.Description = "visible";
			pd_visible.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_visible.Category = @"\General\Appearance";
			pd_visible.DefaultValue = true;
			List<Attribute> pd_visibleAttrs = new List<Attribute>();
			// visible and enabled are the only definitions that get RuntimePropertiesAttribute;
			// each also gets a DisplayName flag whose capitalised text differs from the lowercase
			// DisplayName property.
			pd_visibleAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd_visible.AddFlag("WebLayoutProperty", "Override");
			pd_visible.AddFlag("DisplayName", @"Visible");
			pd_visible.Resolvers.SetResolvers("HTMLBTN", "visible", m_parentResolver, m_factory, false);
			pd_visible.Attributes = pd_visibleAttrs.ToArray();
			properties.Add(pd_visible);
			var pd_enabled = new PropDefinition("enabled", "System.Boolean");
			pd_enabled.DisplayName = "enabled";
			pd_enabled.Description = "enabled";
			pd_enabled.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd_enabled.Category = @"\General\Appearance";
			pd_enabled.DefaultValue = true;
			List<Attribute> pd_enabledAttrs = new List<Attribute>();
			pd_enabledAttrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd_enabled.AddFlag("WebLayoutProperty", "Override");
			pd_enabled.AddFlag("DisplayName", @"Enabled");
			pd_enabled.Resolvers.SetResolvers("HTMLBTN", "enabled", m_parentResolver, m_factory, false);
			pd_enabled.Attributes = pd_enabledAttrs.ToArray();
			// enabled is added last; it mirrors visible in type, default true, attribute and
			// flags.
			properties.Add(pd_enabled);
		}
	}
}
