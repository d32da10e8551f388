/*
 * Registers the property definitions of a FORMWND window with a property collection. Accept first
 * installs the context resolver from a factory shared by the whole type, then builds one
 * PropDefinition per property and adds it to the collection. Each definition pairs a property name
 * with an assembly-qualified value type name and converter type name, a backslash-separated
 * category path, and optional default value and named flags. Its resolvers are bound through
 * SetResolvers using the "FORMWND" tag, the same property name, a null parent resolver and the
 * shared factory. Attributes are gathered in a fresh list for each property and copied into an
 * array just before the definition is added, so nothing carries over from one property to the
 * next.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state. Every instance uses the same static factory and parent resolver, so
	/// calling Accept through any instance, on any collection, produces the same set of
	/// definitions.
	/// </summary>
	public sealed class FORMWNDDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and shared by every Accept call. It supplies
		/// the collection's context resolver and is also handed to each SetResolvers call below.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMWNDPropertyResolverFactory();
		/// <summary>
		/// Never assigned anywhere in this class, so every definition is bound with a null parent
		/// resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		
		public void Accept(Jalnora.Common.Properties.PropDefinitionCollection properties)
		{
			// The context resolver comes from the same factory object that every definition below
			// is bound to, so both sides of the collection use one factory.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Reused for each property in turn. Reassigning it to a new PropDefinition leaves the
			// object already added to the collection unchanged.
			Jalnora.Common.Properties.PropDefinition __propDef ;
			// The value type is passed as a name string rather than a Type. The converter below is
			// named the same way, with its full assembly identity, so both stay as strings here.
			__propDef = new Jalnora.Common.Properties.PropDefinition("HelpKeyword", "System.Int32") ;
			__propDef.DisplayName = "HelpKeyword";
			__propDef.Description = "HelpKeyword";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// In C# source "\\Window" is the text \Window. Later categories nest deeper with more
			// backslash-separated parts, for example \Window\Layout\Position for Left, Top, Width
			// and Height.
			__propDef.Category = "\\Window";
			// Declared once here and replaced by a new list for each later property. Without the
			// replacement, attributes added for Title or visible would also land on the
			// definitions that follow them.
			List<Attribute> __propAttributes = new List<Attribute>();
			// The tag and property name passed here are what tie this definition to resolvers from
			// the shared factory, so renaming a property means changing both the PropDefinition
			// name and this string. The last argument is false for every property in this loader.
			__propDef.Resolvers.SetResolvers("FORMWND", "HelpKeyword", m_parentResolver, m_factory, false);
			// ToArray copies the list into a new array, so the stored attributes do not follow
			// later changes to the list.
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			// FormType is the only property in this loader that sets ShouldSerializeType, and it
			// sets it to the string "false", not to a bool.
			__propDef = new Jalnora.Common.Properties.PropDefinition("FormType", "System.String") ;
			__propDef.DisplayName = "FormType";
			__propDef.Description = "FormType";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.ShouldSerializeType = "false";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "FormType", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Name", "System.String") ;
			__propDef.DisplayName = "Name";
			__propDef.Description = "Name";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			// The name-format flag carries a pattern with one {0} slot, the same shape as the
			// back, fore and border patterns on the color and border properties.
			__propDef.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			__propDef.AddFlag("SpecificationFormat", "normalizeControlName");
			// NoSpecify carries an empty string value here and on every other property in this
			// loader that uses it.
			__propDef.AddFlag("NoSpecify", "");
			// Width and Height carry this same OnlyDefault/IfReadonly pair.
			__propDef.AddFlag("OnlyDefault", "IfReadonly");
			__propDef.Resolvers.SetResolvers("FORMWND", "Name", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Tag", "System.String") ;
			__propDef.DisplayName = "Tag";
			__propDef.Description = "Tag";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "Tag", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Title", "System.String") ;
			// The property is named Title but is shown and described as "Internal Caption".
			// Lookups by name must use "Title".
			__propDef.DisplayName = "Internal Caption";
			__propDef.Description = "Internal Caption";
			__propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			// The attribute is built from a type-name string whose argument names
			// CaptionExpression, and the PropertyBind flag below names the same target. Renaming
			// CaptionExpression means changing both of them and its own definition.
			__propAttributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			__propDef.AddFlag("PropertyBind", "CaptionExpression");
			__propDef.AddFlag("TranslatableString", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "Title", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			// The value type lives in a Elderen assembly and is given with its public key token,
			// so that assembly must be loadable when the type name is resolved.
			__propDef = new Jalnora.Common.Properties.PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa") ;
			// Shown as "Caption", while Title above is shown as "Internal Caption".
			__propDef.DisplayName = "Caption";
			__propDef.Description = "Caption";
			// The only empty converter type name in this loader. Every other property names a
			// System.ComponentModel, System.Drawing or Jalnora.Common.Properties converter.
			__propDef.ConverterTypeName = "";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "CaptionExpression", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("WindowState", "System.Int32") ;
			__propDef.DisplayName = "WindowState";
			__propDef.Description = "Initial Window State";
			// Unlike the other Int32 properties, WindowState uses StandardValuesConverter instead
			// of Int32Converter. Its description also differs from its display name.
			__propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			__propDef.Category = "\\Window";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "WindowState", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("FromDefault", "System.Boolean") ;
			__propDef.DisplayName = "FromDefault";
			__propDef.Description = "FromDefault";
			__propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window";
			// The literal false boxes to a Boolean, matching the System.Boolean type named above.
			// FromStyle is set up the same way.
			__propDef.DefaultValue = false;
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "FromDefault", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("FromStyle", "System.Boolean") ;
			__propDef.DisplayName = "FromStyle";
			__propDef.Description = "FromStyle";
			__propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window";
			__propDef.DefaultValue = false;
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "FromStyle", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Enabled", "System.Boolean") ;
			__propDef.DisplayName = "Enabled";
			__propDef.Description = "Enabled";
			__propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Behavior";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "Enabled", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			// The property name is lowercase "visible" and DisplayName repeats it. A separate
			// DisplayName flag carries "Visible", so lookups by name must use the lowercase form.
			__propDef = new Jalnora.Common.Properties.PropDefinition("visible", "System.Boolean") ;
			__propDef.DisplayName = "visible";
			__propDef.Description = "visible";
			__propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Behavior";
			// Defaults to true, as Fill does. Enabled, just above, sets no default.
			__propDef.DefaultValue = true;
			__propAttributes = new List<Attribute>();
			// The only property here with RuntimePropertiesAttribute. Its WebLayoutProperty flag
			// is "Override", whereas BackColor and ForeColor carry that flag with an empty value.
			__propAttributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			__propDef.AddFlag("WebLayoutProperty", "Override");
			__propDef.AddFlag("DisplayName", "Visible");
			__propDef.Resolvers.SetResolvers("FORMWND", "visible", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			// Both the value type and the converter come from System.Drawing, so that assembly
			// must be loadable to use this property.
			__propDef = new Jalnora.Common.Properties.PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") ;
			__propDef.DisplayName = "BackColor";
			__propDef.Description = "BackColor";
			__propDef.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			__propDef.Category = "\\Window\\Appearance";
			__propAttributes = new List<Attribute>();
			// Format pattern with one {0} slot, together with Specificable limited to "IfNotText".
			// ForeColor and BorderWidth use the same pairing.
			__propDef.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			__propDef.AddFlag("Specificable", "IfNotText");
			__propDef.AddFlag("NoSpecify", "");
			__propDef.AddFlag("WebLayoutProperty", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "BackColor", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a") ;
			__propDef.DisplayName = "ForeColor";
			__propDef.Description = "ForeColor";
			__propDef.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			__propDef.Category = "\\Window\\Appearance";
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			__propDef.AddFlag("Specificable", "IfNotText");
			__propDef.AddFlag("NoSpecify", "");
			__propDef.AddFlag("WebLayoutProperty", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "ForeColor", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Fill", "System.Boolean") ;
			__propDef.DisplayName = "Fill";
			__propDef.Description = "Fill";
			__propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Appearance";
			// True is the default here, while FromDefault and FromStyle default to false.
			__propDef.DefaultValue = true;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "Fill", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("BorderWidth", "System.Int32") ;
			__propDef.DisplayName = "BorderWidth";
			__propDef.Description = "BorderWidth";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Appearance";
			// The literal 1 is an int, so the boxed default is an Int32 that matches the declared
			// type. A long or double literal would box to a different type.
			__propDef.DefaultValue = 1;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			__propDef.AddFlag("Specificable", "IfNotText");
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "BorderWidth", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("IdOffsetX", "System.Int32") ;
			// Named IdOffsetX but shown as ControlsOffsetX. SetResolvers receives the name, not
			// the display name. IdOffsetY follows the same pattern.
			__propDef.DisplayName = "ControlsOffsetX";
			__propDef.Description = "ControlsOffsetX";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "IdOffsetX", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("IdOffsetY", "System.Int32") ;
			__propDef.DisplayName = "ControlsOffsetY";
			__propDef.Description = "ControlsOffsetY";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "IdOffsetY", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Left", "System.Int32") ;
			__propDef.DisplayName = "Left";
			__propDef.Description = "Left";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout\\Position";
			// Left and Top default to 10, and Width and Height below default to 30 and 17. All are
			// int literals, so they box as Int32.
			__propDef.DefaultValue = 10;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "Left", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Top", "System.Int32") ;
			__propDef.DisplayName = "Top";
			__propDef.Description = "Top";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout\\Position";
			__propDef.DefaultValue = 10;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.Resolvers.SetResolvers("FORMWND", "Top", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Width", "System.Int32") ;
			__propDef.DisplayName = "Width";
			__propDef.Description = "Width";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout\\Position";
			__propDef.DefaultValue = 30;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.AddFlag("OnlyDefault", "IfReadonly");
			__propDef.Resolvers.SetResolvers("FORMWND", "Width", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("Height", "System.Int32") ;
			__propDef.DisplayName = "Height";
			__propDef.Description = "Height";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\Layout\\Position";
			__propDef.DefaultValue = 17;
			__propAttributes = new List<Attribute>();
			__propDef.AddFlag("NoSpecify", "");
			__propDef.AddFlag("OnlyDefault", "IfReadonly");
			__propDef.Resolvers.SetResolvers("FORMWND", "Height", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("DataLeft", "System.Int32") ;
			__propDef.DisplayName = "DataLeft";
			__propDef.Description = "DataLeft";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The four Data* properties share this category and set no default, flags or
			// attributes; only their names differ.
			__propDef.Category = "\\Window\\IdDataAreaProperties";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "DataLeft", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("DataRight", "System.Int32") ;
			__propDef.DisplayName = "DataRight";
			__propDef.Description = "DataRight";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\IdDataAreaProperties";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "DataRight", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("DataTop", "System.Int32") ;
			__propDef.DisplayName = "DataTop";
			__propDef.Description = "DataTop";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\IdDataAreaProperties";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "DataTop", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
			__propDef = new Jalnora.Common.Properties.PropDefinition("DataBottom", "System.Int32") ;
			__propDef.DisplayName = "DataBottom";
			__propDef.Description = "DataBottom";
			__propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			__propDef.Category = "\\Window\\IdDataAreaProperties";
			__propAttributes = new List<Attribute>();
			__propDef.Resolvers.SetResolvers("FORMWND", "DataBottom", m_parentResolver, m_factory, false);
			__propDef.Attributes = __propAttributes.ToArray();
			properties.Add(__propDef);
		}
	}
}
