/*
 * Builds the design-time property definitions of the HTMLDIV control and adds them to a
 * caller-supplied collection. Accept first sets the collection's context resolver from the shared
 * factory. It then creates twelve PropDefinition objects in a fixed order, filling in each one's
 * type name, display text, converter, category path, optional default, flags and resolvers before
 * adding it. Every resolver lookup pairs the key "HTMLDIV" with the definition's own name and
 * receives the same static factory and parent resolver, so all loader instances and calls share
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLDIVDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialized; it supplies both the collection's context
		/// resolver and the resolvers attached to each definition.
		/// </summary>
		static private IResolverFactory_v2 m_factory = new HTMLDIVPropertyResolverFactory();
		/// <summary>
		/// Passed as the parent argument to each SetResolvers call; nothing in this class assigns
		/// it, so it stays null.
		/// </summary>
		static private IParentResolver m_parentResolver = null;

		/// <summary>
		/// Definitions are added in the order written here, and Accept does not check for names
		/// already present in the collection, so what a repeated call does depends on the
		/// collection's Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			
			// HelpKeyword is typed as System.Int32 but, unlike most definitions below, gets no
			// DefaultValue here.
			PropDefinition prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = @"HelpKeyword";
			prop.Description = @"HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			// The attribute list is recreated for each definition and stays empty for all but
			// visible, so most definitions get an empty Attributes array.
			List<Attribute> atts = new List<Attribute>();
			// The second argument repeats the name passed to the PropDefinition constructor, not
			// the display name, so renaming a definition means changing both strings.
			prop.Resolvers.SetResolvers("HTMLDIV", "HelpKeyword", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			prop.DisplayName = @"IsAbstractLayoutControl";
			prop.Description = @"IsAbstractLayoutControl";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = false;
			atts = new List<Attribute>();
			// Specificable is added with no value; align and vAlign below carry the same flag.
			prop.AddFlag("Specificable", @"");
			prop.Resolvers.SetResolvers("HTMLDIV", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			// BaseClass and classref share the ThemeClassReferenceList type, from an assembly
			// identified by name and public key token only.
			prop = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = @"BaseClass";
			prop.Description = @"BaseClass";
			prop.ConverterTypeName = "";
			prop.Category = @"\General";
			atts = new List<Attribute>();
			prop.Resolvers.SetResolvers("HTMLDIV", "BaseClass", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// The internal name stays "classref" while the display name reads Class; the resolver
			// lookup below uses the internal name.
			prop.DisplayName = @"Class";
			prop.Description = @"Class";
			prop.ConverterTypeName = @"";
			prop.Category = @"\General";
			atts = new List<Attribute>();
			// classref is the only definition given the NoSpecifyValue and SpecificationName
			// flags.
			prop.AddFlag("NoSpecifyValue", @"(none)");
			prop.AddFlag("SpecificationName", @"Class");
			prop.Resolvers.SetResolvers("HTMLDIV", "classref", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			// Stored under the name "id" but displayed as ControlName; normalizeControlName is the
			// only SpecificationFormat here other than measure.
			prop = new PropDefinition("id", "System.String");
			prop.DisplayName = @"ControlName";
			prop.Description = @"Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			atts = new List<Attribute>();
			prop.AddFlag("SpecificationFormat", @"normalizeControlName");
			prop.Resolvers.SetResolvers("HTMLDIV", "id", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			// height and width are plain strings defaulting to the empty string, each tagged with
			// the measure specification format.
			prop = new PropDefinition("height", "System.String");
			prop.DisplayName = @"Height";
			prop.Description = @"Calculated height of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SpecificationFormat", @"measure");
			prop.Resolvers.SetResolvers("HTMLDIV", "height", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("width", "System.String");
			prop.DisplayName = @"Width";
			prop.Description = @"Calculated width of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			prop.DefaultValue = "";
			atts = new List<Attribute>();
			prop.AddFlag("SpecificationFormat", @"measure");
			prop.Resolvers.SetResolvers("HTMLDIV", "width", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("SemanticContent", "System.String");
			prop.DisplayName = @"SemanticContent";
			prop.Description = @"SemanticContent";
			// SemanticContent and both alignment definitions use StandardValuesConverter from
			// Jalnora.Common.Properties instead of a System.ComponentModel converter.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\General";
			prop.DefaultValue = "div";
			atts = new List<Attribute>();
			prop.AddFlag("WebLayoutProperty", @"");
			prop.Resolvers.SetResolvers("HTMLDIV", "SemanticContent", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			// The definition name "Internalname" and the display name "InternalName" differ in
			// case; resolvers are looked up with the lower-case-n form.
			prop = new PropDefinition("Internalname", "System.String");
			prop.DisplayName = @"InternalName";
			prop.Description = @"Control name in Form";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\General";
			atts = new List<Attribute>();
			prop.AddFlag("WebLayoutProperty", @"");
			prop.Resolvers.SetResolvers("HTMLDIV", "Internalname", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("visible", "System.Boolean");
			prop.DisplayName = @"visible";
			prop.Description = @"visible";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The backslash-separated category places visible, align and vAlign under Appearance
			// inside General.
			prop.Category = @"\General\Appearance";
			prop.DefaultValue = true;
			atts = new List<Attribute>();
			// The only definition that receives an attribute, created from an assembly-qualified
			// type name string.
			atts.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Unlike the other WebLayoutProperty flags, which carry no value, this one carries
			// "Override"; the DisplayName flag gives the capitalized "Visible", while DisplayName
			// itself is lower case.
			prop.AddFlag("WebLayoutProperty", @"Override");
			prop.AddFlag("DisplayName", @"Visible");
			prop.Resolvers.SetResolvers("HTMLDIV", "visible", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("align", "System.String");
			prop.DisplayName = @"Align";
			prop.Description = @"Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\General\Appearance";
			prop.DefaultValue = "left";
			atts = new List<Attribute>();
			prop.AddFlag("WebLayoutProperty", @"");
			prop.AddFlag("Specificable", @"");
			prop.Resolvers.SetResolvers("HTMLDIV", "align", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
			prop = new PropDefinition("vAlign", "System.String");
			prop.DisplayName = @"VerticalAlign";
			prop.Description = @"How the text and other content of an element is vertically aligned within the element";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\General\Appearance";
			// vAlign defaults to "middle" and, unlike align, has no WebLayoutProperty flag.
			prop.DefaultValue = "middle";
			atts = new List<Attribute>();
			prop.AddFlag("Specificable", @"");
			prop.Resolvers.SetResolvers("HTMLDIV", "vAlign", m_parentResolver, m_factory, false);
			prop.Attributes = atts.ToArray();
			properties.Add(prop);
			
		}
	}
}
