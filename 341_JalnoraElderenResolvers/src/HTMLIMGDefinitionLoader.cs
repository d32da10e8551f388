/*
 * Fills a PropDefinitionCollection with the design-time property definitions of the HTMLIMG
 * control, twenty-eight entries in all. Each entry gets a name, a CLR type name, a display name, a
 * description, a type converter and a category, and some also get a default value and named flags.
 * Accept first gives the collection a context resolver from the shared static factory. It then
 * builds each definition in turn through one reused local variable and registers its resolvers
 * with the same control key, the definition's own name, the static parent resolver and the
 * factory. Finally it attaches an attribute array and adds the definition, in the order written.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using System.IO;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state, so every instance shares the two static fields below, and each
    /// Accept call builds new PropDefinition objects from the same fixed data.
    /// </summary>
    public sealed class HTMLIMGDefinitionLoader : IDefinitionLoader
    {
        // Static members
        private static IResolverFactory_v2 m_factory = new HTMLIMGPropertyResolverFactory();
        /// <summary>
        /// Stays null, since nothing in this class assigns this private field, and that null is the
        /// parent resolver passed to every SetResolvers call below; like the factory above it is
        /// static, so one pair serves all instances.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

        // Methods
        public void Accept(PropDefinitionCollection properties)
        {
            // The collection gets its context resolver before any definition is added; the factory
            // field is typed as IResolverFactory_v2 but is cast to IResolverFactory here and in
            // every SetResolvers call.
            properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();
            
            // Points at a new PropDefinition for each property; once one definition has been
            // added, the variable is reassigned and no later step reaches the earlier object
            // through it.
            PropDefinition property; // Auxiliar variable
            
            // HelpKeyword property definition

            property = new PropDefinition("HelpKeyword", "System.Int32");
            // DisplayName and Description only repeat the stored name, the Int32Converter matches
            // the System.Int32 type given to the constructor, and no DefaultValue is set.
            property.DisplayName = "HelpKeyword";
            property.Description = "HelpKeyword";
            property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            // This list stays empty, so the definition receives a zero-length Attributes array;
            // the same list-then-ToArray steps repeat for every property, and only visible and
            // enabled put an entry in theirs.
            List<Attribute> Attr_HelpKeyword = new List<Attribute>();

            // The first argument is the control key HTMLIMG and the second is the same string
            // passed to the PropDefinition constructor, which holds for every call in this method;
            // the last argument is false throughout.
            property.Resolvers.SetResolvers("HTMLIMG", "HelpKeyword", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_HelpKeyword.ToArray();
            // The resolvers and the attribute array are set before Add, so the definition enters
            // the collection already complete.
            properties.Add(property); 
            

            
            // idIsSDControl property definition

            property = new PropDefinition("idIsSDControl", "System.Boolean");
            // The stored name idIsSDControl differs from the shown name IsSmartDeviceControl, and
            // SetResolvers below receives the stored name.
            property.DisplayName = "IsSmartDeviceControl";
            property.Description = "IsSmartDeviceControl";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            // A boxed bool false, matching the System.Boolean type; IsAbstractLayoutControl and
            // ReturnOnClick use the same default, while visible and enabled default to true.
            property.DefaultValue = false;
            
            List<Attribute> Attr_idIsSDControl = new List<Attribute>();

            property.Resolvers.SetResolvers("HTMLIMG", "idIsSDControl", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_idIsSDControl.ToArray();
            properties.Add(property); 
            

            
            // IsAbstractLayoutControl property definition

            property = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
            property.DisplayName = "IsAbstractLayoutControl";
            property.Description = "IsAbstractLayoutControl";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            property.DefaultValue = false;
            
            List<Attribute> Attr_IsAbstractLayoutControl = new List<Attribute>();
            // AddFlag takes a flag name and a string value, and string.Empty is passed where the
            // flag carries no value; Specificable is also set on srcname and align.
            property.AddFlag("Specificable", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "IsAbstractLayoutControl", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_IsAbstractLayoutControl.ToArray();
            properties.Add(property); 
            

            
            // id property definition

            property = new PropDefinition("id", "System.String");
            // Stored as id but shown as ControlName; the description text states the naming rule
            // the user sees.
            property.DisplayName = "ControlName";
            property.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_id = new List<Attribute>();
            // The same flag name is used with the value measure on height and width, so the value
            // given here is what sets this property apart.
            property.AddFlag("SpecificationFormat", "normalizeControlName");

            property.Resolvers.SetResolvers("HTMLIMG", "id", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_id.ToArray();
            properties.Add(property); 
            

            
            // BaseClass property definition

            property = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // The type is an assembly-qualified custom type rather than a System type, and
            // ConverterTypeName is an empty string, as for every custom-type property in this
            // method: BaseClass, classref, imagereference, lowimagereference and eventGX.
            property.DisplayName = "BaseClass";
            property.Description = "BaseClass";
            property.ConverterTypeName = "";
            property.Category = "\\General";
            
            List<Attribute> Attr_BaseClass = new List<Attribute>();

            property.Resolvers.SetResolvers("HTMLIMG", "BaseClass", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_BaseClass.ToArray();
            properties.Add(property); 
            

            
            // classref property definition

            property = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // Same ThemeClassReferenceList type as BaseClass, but shown as Class.
            property.DisplayName = "Class";
            property.Description = "Class";
            property.ConverterTypeName = "";
            property.Category = "\\General";
            
            List<Attribute> Attr_classref = new List<Attribute>();
            // The NoSpecifyValue flag carries the literal text (none), and the SpecificationName
            // flag below carries Class, the same text as the display name.
            property.AddFlag("NoSpecifyValue", "(none)");
            property.AddFlag("SpecificationName", "Class");

            property.Resolvers.SetResolvers("HTMLIMG", "classref", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_classref.ToArray();
            properties.Add(property); 
            

            
            // src property definition

            property = new PropDefinition("src", "System.String");
            // A plain string shown as Source, and the only property here with the NoSpecify flag;
            // the imagereference property below names src in its SpecificationName flag.
            property.DisplayName = "Source";
            property.Description = "Image to be shown";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_src = new List<Attribute>();
            property.AddFlag("NoSpecify", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "src", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_src.ToArray();
            properties.Add(property); 
            

            
            // srcname property definition

            property = new PropDefinition("srcname", "System.String");
            property.DisplayName = "srcname";
            property.Description = "srcname";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_srcname = new List<Attribute>();
            // No DefaultValue or WebLayoutProperty flag, just Specificable, like
            // IsAbstractLayoutControl.
            property.AddFlag("Specificable", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "srcname", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_srcname.ToArray();
            properties.Add(property); 
            

            
            // imagereference property definition

            property = new PropDefinition("imagereference", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // A LocalizableImageReference whose SpecificationName flag is src, the stored name of
            // the string property defined earlier; lowimagereference pairs with lowsrc in the same
            // way.
            property.DisplayName = "Image";
            property.Description = "Image";
            property.ConverterTypeName = "";
            property.Category = "\\General";
            
            List<Attribute> Attr_imagereference = new List<Attribute>();
            property.AddFlag("SpecificationName", "src");

            property.Resolvers.SetResolvers("HTMLIMG", "imagereference", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_imagereference.ToArray();
            properties.Add(property); 
            

            
            // lowsrc property definition

            property = new PropDefinition("lowsrc", "System.String");
            // The SpecificationName flag repeats this property's own stored name, lowsrc, the same
            // value lowimagereference carries, and a DisplayName flag gives the spaced form LowRes
            // Source beside the DisplayName property LowResSource.
            property.DisplayName = "LowResSource";
            property.Description = "Lower-resolution image to display";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_lowsrc = new List<Attribute>();
            property.AddFlag("SpecificationName", "lowsrc");
            property.AddFlag("DisplayName", "LowRes Source");

            property.Resolvers.SetResolvers("HTMLIMG", "lowsrc", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_lowsrc.ToArray();
            properties.Add(property); 
            

            
            // lowimagereference property definition

            property = new PropDefinition("lowimagereference", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            property.DisplayName = "LowResolutionImage";
            property.Description = "LowResolutionImage";
            property.ConverterTypeName = "";
            property.Category = "\\General";
            
            List<Attribute> Attr_lowimagereference = new List<Attribute>();
            property.AddFlag("SpecificationName", "lowsrc");
            // WebLayoutProperty first appears here and is set on every later property except
            // useMap; only visible and enabled give it a value other than string.Empty.
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "lowimagereference", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_lowimagereference.ToArray();
            properties.Add(property); 
            

            
            // ReturnOnClick property definition

            property = new PropDefinition("ReturnOnClick", "System.Boolean");
            property.DisplayName = "ReturnOnClick";
            property.Description = "ReturnOnClick";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            // Another boxed false default for a Boolean property.
            property.DefaultValue = false;
            
            List<Attribute> Attr_ReturnOnClick = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "ReturnOnClick", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_ReturnOnClick.ToArray();
            properties.Add(property); 
            

            
            // OnClickEvent property definition

            property = new PropDefinition("eventGX", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
            // Stored as eventGX and shown as OnClickEvent; the registration below is keyed on
            // eventGX, and the description lists the choices offered to the user.
            property.DisplayName = "OnClickEvent";
            property.Description = "{ Cancel | Help | Refresh | 'User Event' | ... }";
            property.ConverterTypeName = "";
            property.Category = "\\General";
            
            List<Attribute> Attr_OnClickEvent = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "eventGX", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_OnClickEvent.ToArray();
            properties.Add(property); 
            

            
            // Bitmap property definition

            property = new PropDefinition("Bitmap", "System.String");
            // Bitmap, Link and LinkTarget below share the same shape: a string with a
            // StringConverter, no default and only the WebLayoutProperty flag.
            property.DisplayName = "Bitmap";
            property.Description = "Bitmap";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_Bitmap = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "Bitmap", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_Bitmap.ToArray();
            properties.Add(property); 
            

            
            // Link property definition

            property = new PropDefinition("Link", "System.String");
            property.DisplayName = "Link";
            property.Description = "Link";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_Link = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "Link", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_Link.ToArray();
            properties.Add(property); 
            

            
            // LinkTarget property definition

            property = new PropDefinition("LinkTarget", "System.String");
            property.DisplayName = "LinkTarget";
            property.Description = "LinkTarget";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_LinkTarget = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "LinkTarget", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_LinkTarget.ToArray();
            properties.Add(property); 
            

            
            // InternalName property definition

            property = new PropDefinition("Internalname", "System.String");
            // The stored name spells Internalname with a lowercase n while the display name uses
            // InternalName; the lowercase form is what SetResolvers receives.
            property.DisplayName = "InternalName";
            property.Description = "Control name in Form";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General";
            
            List<Attribute> Attr_InternalName = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "Internalname", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_InternalName.ToArray();
            properties.Add(property); 
            

            
            // height property definition

            property = new PropDefinition("height", "System.String");
            property.DisplayName = "Height";
            property.Description = "Calculated height of the element";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // From here on the category is the escaped literal for \General\Appearance instead of
            // the \General used so far.
            property.Category = "\\General\\Appearance";
            // An empty string default, which suits the System.String type even though the value is
            // a size.
            property.DefaultValue = "";
            
            List<Attribute> Attr_height = new List<Attribute>();
            // Same measure format flag as width below; both properties are otherwise identical
            // apart from their names and descriptions.
            property.AddFlag("SpecificationFormat", "measure");
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "height", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_height.ToArray();
            properties.Add(property); 
            

            
            // width property definition

            property = new PropDefinition("width", "System.String");
            property.DisplayName = "Width";
            property.Description = "Calculated width of the element";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            property.DefaultValue = "";
            
            List<Attribute> Attr_width = new List<Attribute>();
            property.AddFlag("SpecificationFormat", "measure");
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "width", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_width.ToArray();
            properties.Add(property); 
            

            
            // BorderWidth property definition

            property = new PropDefinition("border", "System.String");
            // Stored as border and shown as BorderWidth.
            property.DisplayName = "BorderWidth";
            property.Description = "Width of the border to be drawn around the TABLE";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            // The default "0" is a string because the property type is System.String, not Int32.
            property.DefaultValue = "0";
            
            List<Attribute> Attr_BorderWidth = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "border", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_BorderWidth.ToArray();
            properties.Add(property); 
            

            
            // AlternateText property definition

            property = new PropDefinition("alt", "System.String");
            // Stored under the short name alt and shown as AlternateText, with no default.
            property.DisplayName = "AlternateText";
            property.Description = "Optional text as an alternative to the graphic for rendering in nongraphical environments";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            
            List<Attribute> Attr_AlternateText = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "alt", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_AlternateText.ToArray();
            properties.Add(property); 
            

            
            // Tooltiptext property definition

            property = new PropDefinition("title", "System.String");
            // Stored as title and shown as Tooltiptext.
            property.DisplayName = "Tooltiptext";
            property.Description = "Advisory information (a ToolTip) for the object";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            
            List<Attribute> Attr_Tooltiptext = new List<Attribute>();
            // With five flags this property carries the most here: a spaced DisplayName, a
            // RuntimeName, Indexable, WebLayoutProperty and TranslatableString.
            property.AddFlag("DisplayName", "Tooltip Text");
            property.AddFlag("RuntimeName", "TooltipText");
            // The value is the string "true", not a bool, because every AddFlag call in this
            // method passes a string value.
            property.AddFlag("Indexable", "true");
            property.AddFlag("WebLayoutProperty", string.Empty);
            property.AddFlag("TranslatableString", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "title", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_Tooltiptext.ToArray();
            properties.Add(property); 
            

            
            // HSpace property definition

            property = new PropDefinition("hspace", "System.Int32");
            // Int32 with an Int32Converter and no DefaultValue; vspace below differs only in its
            // names and description.
            property.DisplayName = "HSpace";
            property.Description = "Horizontal margins for the element in pixels";
            property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            
            List<Attribute> Attr_HSpace = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "hspace", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_HSpace.ToArray();
            properties.Add(property); 
            

            
            // VSpace property definition

            property = new PropDefinition("vspace", "System.Int32");
            property.DisplayName = "VSpace";
            property.Description = "Vertical margins for the element in pixels";
            property.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            
            List<Attribute> Attr_VSpace = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "vspace", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_VSpace.ToArray();
            properties.Add(property); 
            

            
            // Align property definition

            property = new PropDefinition("align", "System.String");
            property.DisplayName = "Align";
            property.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
            // Unlike every other property here, the converter is StandardValuesConverter from
            // Jalnora.Common.Properties instead of a System.ComponentModel converter.
            property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            property.Category = "\\General\\Appearance";
            // Default text left; the property is also the only Appearance entry with the
            // Specificable flag.
            property.DefaultValue = "left";
            
            List<Attribute> Attr_Align = new List<Attribute>();
            property.AddFlag("WebLayoutProperty", string.Empty);
            property.AddFlag("Specificable", string.Empty);

            property.Resolvers.SetResolvers("HTMLIMG", "align", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_Align.ToArray();
            properties.Add(property); 
            

            
            // visible property definition

            property = new PropDefinition("visible", "System.Boolean");
            property.DisplayName = "visible";
            property.Description = "visible";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            // A true default, unlike the false defaults of the earlier Boolean properties.
            property.DefaultValue = true;
            
            List<Attribute> Attr_visible = new List<Attribute>();
            // One of only two properties that receive an attribute: CustomAttributeFactory builds
            // it from an assembly-qualified type name, and enabled below adds the same one.
            Attr_visible.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
            // WebLayoutProperty carries the value Override here instead of an empty string;
            // enabled does the same.
            property.AddFlag("WebLayoutProperty", "Override");
            property.AddFlag("DisplayName", "Visible");

            property.Resolvers.SetResolvers("HTMLIMG", "visible", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_visible.ToArray();
            properties.Add(property); 
            

            
            // enabled property definition

            property = new PropDefinition("enabled", "System.Boolean");
            property.DisplayName = "enabled";
            property.Description = "enabled";
            property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            property.Category = "\\General\\Appearance";
            // Mirrors visible: a true default, the same runtime attribute, WebLayoutProperty set
            // to Override and a capitalised DisplayName flag.
            property.DefaultValue = true;
            
            List<Attribute> Attr_enabled = new List<Attribute>();
            Attr_enabled.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
            property.AddFlag("WebLayoutProperty", "Override");
            property.AddFlag("DisplayName", "Enabled");

            property.Resolvers.SetResolvers("HTMLIMG", "enabled", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_enabled.ToArray();
            properties.Add(property); 
            

            
            // UseMap property definition

            property = new PropDefinition("useMap", "System.String");
            property.DisplayName = "UseMap";
            property.Description = "Sets a URL, often with a bookmark extension (#name), to use as a client-side image map";
            property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // The only property in the Behavior category and the last one added; it has no flags
            // and no default.
            property.Category = "\\General\\Behavior";
            
            List<Attribute> Attr_UseMap = new List<Attribute>();

            property.Resolvers.SetResolvers("HTMLIMG", "useMap", m_parentResolver, (IResolverFactory)m_factory, false);
            
            property.Attributes = Attr_UseMap.ToArray();
            properties.Add(property); 
            

        }
    }
}
