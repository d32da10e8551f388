/*
 * Fills a property-definition collection with the sixteen definitions of the HTMLEMBPAGE control.
 * Accept first installs the context resolver taken from one static resolver factory. It then
 * builds each definition in its own block, in the same sequence: name and type name, display text,
 * converter type name, category, an optional default, flags, resolvers and finally the attribute
 * array, before adding it to the collection. Every definition is wired to the same factory and the
 * same static parent resolver under the owner key HTMLEMBPAGE, so all calls share those two
 * fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  public sealed class HTMLEMBPAGEDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
  {
    /// <summary>
    /// Shared by every instance and every Accept call, it supplies both the collection's context
    /// resolver and each property's resolvers. It is declared as IResolverFactory_v2 but cast to
    /// IResolverFactory at each use, so the object must implement both interfaces or the cast
    /// throws InvalidCastException.
    /// </summary>
    private static Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new HTMLEMBPAGEPropertyResolverFactory();
    /// <summary>
    /// Never assigned in this class, so every SetResolvers call below passes null as the parent
    /// resolver.
    /// </summary>
    private static Jalnora.Common.Properties.IParentResolver m_parentResolver = null;
    
    /// <summary>
    /// Has no branches, so each call builds the same sixteen definitions in the same order; a null
    /// collection throws NullReferenceException at the first statement, before anything is added.
    /// </summary>
    public void Accept(PropDefinitionCollection properties)
    {
      // Set before any definition is added, so the collection already has its context resolver
      // when the definitions and their resolvers arrive.
      properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();            
      // Reused by every block; each block assigns it a fresh PropDefinition before touching it, so
      // no settings carry over from one definition to the next.
      PropDefinition newDefinition;
            
      { // HelpKeyword
        // The braces around each definition give it its own scope, which lets every block declare
        // a local named attributes again without a clash. The value type is given as a type name
        // string, here System.Int32.
        newDefinition = new PropDefinition("HelpKeyword", "System.Int32");
        newDefinition.DisplayName = "HelpKeyword";
        newDefinition.Description = "HelpKeyword";
        // ConverterTypeName is an assembly-qualified type name held as text rather than a Type, so
        // the compiler does not check it.
        newDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        // The C# escape makes the stored category \General; the visible definition nests deeper,
        // under \General\Appearance.
        newDefinition.Category = "\\General";
        // Stays empty in every block except visible, so the Attributes array is empty for fifteen
        // of the sixteen definitions.
        List<Attribute> attributes = new List<Attribute>();
        // The second argument repeats the definition's internal name, not its display name; for
        // the classref block below it is classref, not Class.
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "HelpKeyword", m_parentResolver, (IResolverFactory)m_factory, false);
        // ToArray copies the list at this point, so anything added to attributes after this line
        // would not reach the definition.
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // idIsSDControl
        newDefinition = new PropDefinition("idIsSDControl", "System.Boolean");
        newDefinition.DisplayName = "IsSmartDeviceControl";
        newDefinition.Description = "IsSmartDeviceControl";
        newDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        // DefaultValue has to match the declared type name: the literal false boxes to
        // System.Boolean, like the true default of visible.
        newDefinition.DefaultValue = false;
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "idIsSDControl", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // IsAbstractLayoutControl
        newDefinition = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
        newDefinition.DisplayName = "IsAbstractLayoutControl";
        newDefinition.Description = "IsAbstractLayoutControl";
        newDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        newDefinition.DefaultValue = false;
        List<Attribute> attributes = new List<Attribute>();
        // Flags are name/value string pairs; marker flags such as Specificable pass an empty
        // value.
        newDefinition.AddFlag("Specificable", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "IsAbstractLayoutControl", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // ControlName
        newDefinition = new PropDefinition("ControlName", "System.String");
        newDefinition.DisplayName = "ControlName";
        newDefinition.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        // ControlName carries three flags; GxWidth and GxHeight repeat the same OnlyDefault pair
        // with IfReadonly, but use measure as their SpecificationFormat instead of
        // normalizeControlName.
        newDefinition.AddFlag("SpecificationFormat", "normalizeControlName");
        newDefinition.AddFlag("Specificable", "");
        newDefinition.AddFlag("OnlyDefault", "IfReadonly");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "ControlName", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // BaseClass
        // The type is a custom list type named by an assembly-qualified string that, unlike the
        // converter names, has no version part; classref uses the same type.
        newDefinition = new Jalnora.Common.Properties.PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        newDefinition.DisplayName = "BaseClass";
        newDefinition.Description = "BaseClass";
        newDefinition.ConverterTypeName = "";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "BaseClass", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // classref
        // The internal name classref differs from the display name Class; the SpecificationName
        // flag also carries Class, and NoSpecifyValue carries the text (none).
        newDefinition = new Jalnora.Common.Properties.PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
        newDefinition.DisplayName = "Class";
        newDefinition.Description = "Class";
        newDefinition.ConverterTypeName = "";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("NoSpecifyValue", "(none)");
        newDefinition.AddFlag("SpecificationName", "Class");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "classref", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // BorderStyle
        newDefinition = new Jalnora.Common.Properties.PropDefinition("BorderStyle", "System.Int32");
        newDefinition.DisplayName = "BorderStyle";
        newDefinition.Description = "BorderStyle";
        // This converter is named by exactly three definitions, BorderStyle,
        // PROP_EMBPAGE_scrolling and align, and each of them also sets a default.
        newDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        newDefinition.Category = "\\General";
        // The literal 2 is an int, so the boxed default matches the System.Int32 type name given
        // above.
        newDefinition.DefaultValue = 2;
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "BorderStyle", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // PROP_EMBPAGE_scrolling
        // The user sees ScrollBars, while PROP_EMBPAGE_scrolling is the key passed to
        // SetResolvers; its string default auto matches System.String.
        newDefinition = new Jalnora.Common.Properties.PropDefinition("PROP_EMBPAGE_scrolling", "System.String");
        newDefinition.DisplayName = "ScrollBars";
        newDefinition.Description = "ScrollBars";
        newDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        newDefinition.Category = "\\General";
        newDefinition.DefaultValue = "auto";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "PROP_EMBPAGE_scrolling", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // PROP_EMBPAGE_src
        newDefinition = new Jalnora.Common.Properties.PropDefinition("PROP_EMBPAGE_src", "System.String");
        newDefinition.DisplayName = "Source";
        newDefinition.Description = "Source";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "PROP_EMBPAGE_src", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // title
        newDefinition = new Jalnora.Common.Properties.PropDefinition("title", "System.String");
        newDefinition.DisplayName = "Tooltiptext";
        newDefinition.Description = "Advisory information (a ToolTip) for the object";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        // title sets the most flags of any definition, five; its DisplayName flag is set
        // separately from the DisplayName property, and Indexable passes the string true, not a
        // bool.
        newDefinition.AddFlag("DisplayName", "Tooltip Text");
        newDefinition.AddFlag("RuntimeName", "TooltipText");
        newDefinition.AddFlag("Indexable", "true");
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.AddFlag("TranslatableString", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "title", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // GxWidth
        // Width and height are typed as strings, not numbers; their units are the separate
        // GxWidthUnit and GxHeightUnit definitions.
        newDefinition = new Jalnora.Common.Properties.PropDefinition("GxWidth", "System.String");
        newDefinition.DisplayName = "Width";
        newDefinition.Description = "Calculated width of the element";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("SpecificationFormat", "measure");
        newDefinition.AddFlag("OnlyDefault", "IfReadonly");
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "GxWidth", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // GxHeight
        newDefinition = new Jalnora.Common.Properties.PropDefinition("GxHeight", "System.String");
        newDefinition.DisplayName = "Height";
        newDefinition.Description = "Calculated height of the element";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("SpecificationFormat", "measure");
        newDefinition.AddFlag("OnlyDefault", "IfReadonly");
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "GxHeight", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // GxWidthUnit
        newDefinition = new Jalnora.Common.Properties.PropDefinition("GxWidthUnit", "System.String");
        newDefinition.DisplayName = "WidthUnit";
        newDefinition.Description = "Unit used in width of the element";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "GxWidthUnit", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // GxHeightUnit
        newDefinition = new Jalnora.Common.Properties.PropDefinition("GxHeightUnit", "System.String");
        newDefinition.DisplayName = "HeightUnit";
        newDefinition.Description = "Unit used in height of the element";
        newDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "GxHeightUnit", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // align
        newDefinition = new Jalnora.Common.Properties.PropDefinition("align", "System.String");
        newDefinition.DisplayName = "Align";
        newDefinition.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
        newDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
        newDefinition.Category = "\\General";
        newDefinition.DefaultValue = "left";
        List<Attribute> attributes = new List<Attribute>();
        newDefinition.AddFlag("WebLayoutProperty", "");
        newDefinition.AddFlag("Specificable", "");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "align", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
      { // visible
        newDefinition = new Jalnora.Common.Properties.PropDefinition("visible", "System.Boolean");
        newDefinition.DisplayName = "visible";
        newDefinition.Description = "visible";
        newDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        newDefinition.Category = "\\General\\Appearance";
        newDefinition.DefaultValue = true;
        List<Attribute> attributes = new List<Attribute>();
        // The only attribute added anywhere in this loader, built from an assembly-qualified type
        // name string.
        attributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
        // Every other WebLayoutProperty flag passes an empty value; this one passes Override.
        newDefinition.AddFlag("WebLayoutProperty", "Override");
        newDefinition.AddFlag("DisplayName", "Visible");
        newDefinition.Resolvers.SetResolvers("HTMLEMBPAGE", "visible", m_parentResolver, (IResolverFactory)m_factory, false);
        newDefinition.Attributes = attributes.ToArray();
        properties.Add(newDefinition);
      }
    }
  }
}
