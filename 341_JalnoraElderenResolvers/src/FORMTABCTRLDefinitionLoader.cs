/*
 * Builds the property definitions for a tab control. Accept first installs the factory's context
 * resolver on the collection. It then builds 21 PropDefinition objects one at a time in a fixed
 * order and adds each one to the collection. Every definition gets a display name, a description,
 * a converter type name, a category path and an attribute array, and some also get a default value
 * or named flags. Each definition is then bound to resolvers through SetResolvers, using the same
 * static factory and the static parent resolver, so all definitions share that state.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;


namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Loader for the tab-control definitions, exposed as an IDefinitionLoader. It has no instance
    /// state, so every instance fills a collection with the same definitions.
    /// </summary>
    public sealed class FORMTABCTRLDefinitionLoader : IDefinitionLoader
    {
          /// <summary>
          /// A single static factory shared by all instances of this loader. Accept reads the
          /// context resolver from it, and every SetResolvers call receives it.
          /// </summary>
          private static IResolverFactory_v2 m_factory = new FORMTABCTRLPropertyResolverFactory();
          /// <summary>
          /// Never assigned anywhere but here, so every SetResolvers call below passes null as the
          /// parent resolver.
          /// </summary>
          private static IParentResolver m_parentResolver = null;
          /// <summary>
          /// Each call builds new PropDefinition objects and adds them to the collection. Nothing
          /// here checks for names already present, so calling it twice on one collection adds
          /// every property again.
          /// </summary>
          public void Accept(PropDefinitionCollection properties)
          {
                // The context resolver is assigned before any definition is added, so the
                // collection has it by the time the first Add runs.
                properties.ContextResolver = m_factory.GetContextResolver();
				
				//-------------------------------------------------------------------------
				// HelpKeyword property definition
				//-------------------------------------------------------------------------
				PropDefinition p;
                
				// The single variable p is reused for every definition. Each definition must be
				// fully configured before its properties.Add call, because the next `new` replaces
				// the reference. The second constructor argument is a type name string, not a
				// Type.
				p = new PropDefinition("HelpKeyword", "System.Int32");
				p.DisplayName = "HelpKeyword";
				p.Description = "HelpKeyword";
				// The converter is named by an assembly-qualified string rather than a Type. It
				// has to name a converter that fits the declared value type: Int32Converter for
				// System.Int32, StringConverter for System.String, BooleanConverter for
				// System.Boolean.
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// Categories are backslash-separated paths. Every definition here sits under \Tab,
				// and some go deeper, such as \Tab\Behavior, \Tab\Appearance and
				// \Tab\Layout\Position.
				p.Category = @"\Tab";
                // Properties without attributes still get an empty array rather than null.
                p.Attributes = new List<System.Attribute>().ToArray();
				// The property name passed here must be the same string given to the
				// PropDefinition constructor, so a rename has to change both. The final argument
				// is false for every definition in this method.
				p.Resolvers.SetResolvers("FORMTABCTRL", "HelpKeyword", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FormType property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FormType", "System.String");
				p.DisplayName = "FormType";
				p.Description = "FormType";
				p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// ShouldSerializeType is set to the string "false", not a bool. FormType is the
				// only definition here that sets it.
				p.ShouldSerializeType = "false";
				p.Category = @"\Tab";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FormType", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Name property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Name", "System.String");
				p.DisplayName = "Name";
				p.Description = "Name";
				p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
				// Specification format flags.
				p.AddFlag("SpecificationLit_iNameFormat", @"ctlname({0})");
				// Name is the only definition that carries SpecificationLit_iNameFormat and
				// SpecificationFormat. The other definitions use only NoSpecify, OnlyDefault,
				// WebLayoutProperty and DisplayName.
				p.AddFlag("SpecificationFormat", "normalizeControlName");
				// NoSpecify is added with an empty value, here and on Tag, Left, Top, Width and
				// Height.
				p.AddFlag("NoSpecify", "");
				// OnlyDefault with the value IfReadonly appears on Name, Width and Height.
				p.AddFlag("OnlyDefault", "IfReadonly");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Name", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// HideTabs property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("HideTabs", "System.Boolean");
				p.DisplayName = "HideTabs";
				p.Description = "HideTabs";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
// The default is a boxed bool to match the declared System.Boolean type. HideTabs, FromDefault and
// FromStyle default to false, and visible defaults to true.
p.DefaultValue = false;
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "HideTabs", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Tag property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Tag", "System.String");
				p.DisplayName = "Tag";
				p.Description = "Tag";
				p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
				// Specification format flags.
				p.AddFlag("NoSpecify", "");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Tag", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// IdTabActivePage property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("IdTabActivePage", "System.Int32");
				// DisplayName and Description read "ActivePage", while the constructor and
				// SetResolvers keep the internal name IdTabActivePage. The IdPageCount/PageCount
				// pair works the same way.
				p.DisplayName = "ActivePage";
				p.Description = "ActivePage";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "IdTabActivePage", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// IdPageCount property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("IdPageCount", "System.Int32");
				p.DisplayName = "PageCount";
				p.Description = "PageCount";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
				// Specification format flags.
				p.AddFlag("WebLayoutProperty", "");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "IdPageCount", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FromDefault property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FromDefault", "System.Boolean");
				p.DisplayName = "FromDefault";
				p.Description = "FromDefault";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
p.DefaultValue = false;
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FromDefault", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FromStyle property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FromStyle", "System.Boolean");
				p.DisplayName = "FromStyle";
				p.Description = "FromStyle";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab";
p.DefaultValue = false;
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FromStyle", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Enabled property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Enabled", "System.Boolean");
				p.DisplayName = "Enabled";
				p.Description = "Enabled";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// Enabled and visible are grouped under \Tab\Behavior. Enabled sets no
				// DefaultValue, unlike visible.
				p.Category = @"\Tab\Behavior";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Enabled", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// visible property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("visible", "System.Boolean");
				p.DisplayName = "visible";
				p.Description = "visible";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Behavior";
p.DefaultValue = true;
				// Attributes.
				List<System.Attribute> propertyAttributes = new List<System.Attribute>();
				// The attribute is created from an assembly-qualified type name string through
				// CustomAttributeFactory rather than by direct construction.
				propertyAttributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
// Three statements share this line: the two flags are added, then the attribute list is converted
// to an array and assigned.
p.AddFlag("WebLayoutProperty", "Override");                p.AddFlag("DisplayName", "Visible");                p.Attributes = propertyAttributes.ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "visible", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontSize property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontSize", "System.Int32");
				p.DisplayName = "FontSize";
				p.Description = "FontSize";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				// The six font properties share the \Tab\Appearance category and set no default
				// value.
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontSize", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontName property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontName", "System.String");
				p.DisplayName = "FontName";
				p.Description = "FontName";
				p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontName", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontBold property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontBold", "System.Boolean");
				p.DisplayName = "FontBold";
				p.Description = "FontBold";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontBold", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontItalic property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontItalic", "System.Boolean");
				p.DisplayName = "FontItalic";
				p.Description = "FontItalic";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontItalic", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontUnderline property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontUnderline", "System.Boolean");
				p.DisplayName = "FontUnderline";
				p.Description = "FontUnderline";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontUnderline", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// FontStrikethru property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("FontStrikethru", "System.Boolean");
				p.DisplayName = "FontStrikethru";
				p.Description = "FontStrikethru";
				p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Appearance";
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "FontStrikethru", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Left property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Left", "System.Int32");
				p.DisplayName = "Left";
				p.Description = "Left";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Layout\Position";
// An int literal boxes as System.Int32, matching the declared type. The defaults are 10 for Left,
// 10 for Top, 30 for Width and 17 for Height.
p.DefaultValue = 10;
				// Specification format flags.
				p.AddFlag("NoSpecify", "");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Left", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Top property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Top", "System.Int32");
				p.DisplayName = "Top";
				p.Description = "Top";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Layout\Position";
p.DefaultValue = 10;
				// Specification format flags.
				p.AddFlag("NoSpecify", "");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Top", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Width property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Width", "System.Int32");
				p.DisplayName = "Width";
				p.Description = "Width";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Layout\Position";
p.DefaultValue = 30;
				// Specification format flags.
				p.AddFlag("NoSpecify", "");
				// Width and Height carry both NoSpecify and OnlyDefault with IfReadonly, as Name
				// does for OnlyDefault.
				p.AddFlag("OnlyDefault", "IfReadonly");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Width", m_parentResolver, m_factory, false);
				properties.Add(p);
				
				//-------------------------------------------------------------------------
				// Height property definition
				//-------------------------------------------------------------------------
				p = new PropDefinition("Height", "System.Int32");
				p.DisplayName = "Height";
				p.Description = "Height";
				p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				p.Category = @"\Tab\Layout\Position";
// If this literal were written as a different numeric type, such as 17L, the boxed default would
// no longer be System.Int32.
p.DefaultValue = 17;
				// Specification format flags.
				p.AddFlag("NoSpecify", "");
				p.AddFlag("OnlyDefault", "IfReadonly");
                p.Attributes = new List<System.Attribute>().ToArray();
				p.Resolvers.SetResolvers("FORMTABCTRL", "Height", m_parentResolver, m_factory, false);
				properties.Add(p);
		}
    }
}
