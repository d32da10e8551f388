/*
 * Describes the editable properties of an HTMLTBLROW element and adds them to a property
 * collection. Accept first installs the context resolver from a factory that every instance
 * shares. It then builds ten definitions in a fixed order, each with its value type, display text,
 * converter, category, optional default and flags, and adds each one to the collection. Each
 * definition gets its resolvers from SetResolvers, called with the element name, the property name
 * and the shared factory, so the names used here must match the keys that
 * HTMLTBLROWPropertyResolverFactory registers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;

using Resources = Jalnora.Elderen.Common.Resources;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no state apart from the two static fields, so any number of instances produce
	/// identical definitions.
	/// </summary>
	public sealed class HTMLTBLROWDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Created once and shared by all instances; the same object supplies the collection's
        /// context resolver and, through SetResolvers, every definition's resolvers.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HTMLTBLROWPropertyResolverFactory();
        /// <summary>
        /// Never assigned, so every definition below is registered with a null parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

	/// <summary>
	/// Each call builds and adds the full set again, so calling it twice on one collection passes
	/// every property name to Add a second time.
	/// </summary>
	public void Accept(PropDefinitionCollection properties)
	{
		// The context resolver comes from the same shared factory that backs the resolvers of
		// every definition added below.
		properties.ContextResolver = m_factory.GetContextResolver(); 
		
		PropDefinition propDef;
		// Recreated for each definition, but nothing is ever added to it in this loader, so every
		// Attributes array assigned here is empty.
		List<Attribute> atts;

		propDef = new PropDefinition("HelpKeyword", "System.Int32");
		propDef.DisplayName = "HelpKeyword";
		propDef.Description = "HelpKeyword";
		propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		// The second argument must equal a key registered in HTMLTBLROWPropertyResolverFactory.
		// HelpKeyword sets no DefaultValue here, unlike the Boolean and alignment properties.
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "HelpKeyword", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
		propDef.DisplayName = "IsAbstractLayoutControl";
		propDef.Description = "IsAbstractLayoutControl";
		propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		propDef.DefaultValue = false;
		atts = new List<Attribute>();
		// Specificable takes the shared ConstantYes resource value rather than a literal, as it
		// also does on align and vAlign.
		propDef.AddFlag("Specificable", Resources.ConstantYes);
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "IsAbstractLayoutControl", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// Stored under the key id but shown as ControlName; the factory also registers
		// ControlNameEmptyValidResolver under this same key.
		propDef = new PropDefinition("id", "System.String");
		propDef.DisplayName = "ControlName";
		propDef.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
		propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>(); 
		propDef.AddFlag("SpecificationFormat", "normalizeControlName");
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "id", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// title carries the most flags in this loader: a second display name, a runtime name,
		// Indexable set to true, and two flags whose values are empty.
		propDef = new PropDefinition("title", "System.String");
		propDef.DisplayName = "Tooltiptext";
		propDef.Description = "Advisory information (a ToolTip) for the object";
		propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.AddFlag("DisplayName", "Tooltip Text");
		propDef.AddFlag("RuntimeName", "TooltipText");
		propDef.AddFlag("Indexable", "true");
		propDef.AddFlag("WebLayoutProperty", "");
		propDef.AddFlag("TranslatableString", "");
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "title", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// align and vAlign use the StandardValuesConverter from Jalnora.Common.Properties instead
		// of a System.ComponentModel converter, with the defaults left and middle.
		propDef = new PropDefinition("align", "System.String");
		propDef.DisplayName = "Align";
		propDef.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
		propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		propDef.Category = "\\General";
		propDef.DefaultValue = "left";
			atts = new List<Attribute>();
		propDef.AddFlag("WebLayoutProperty", "");
		propDef.AddFlag("Specificable", Resources.ConstantYes);
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "align", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("vAlign", "System.String");
		propDef.DisplayName = "VerticalAlign";
		propDef.Description = "How the text and other content of an element is vertically aligned within the element";
		propDef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		propDef.Category = "\\General";
		propDef.DefaultValue = "middle";
		atts = new List<Attribute>();
		propDef.AddFlag("Specificable", Resources.ConstantYes);
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "vAlign", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// BaseClass and classref share the ThemeClassReferenceList type and leave
		// ConverterTypeName as an empty string; the factory gives each a custom default resolver.
		propDef = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		propDef.DisplayName = "BaseClass";
		propDef.Description = "BaseClass";
		propDef.ConverterTypeName = "";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "BaseClass", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		propDef.DisplayName = "Class";
		propDef.Description = "Class";
		propDef.ConverterTypeName = "";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		// NoSpecifyValue holds the literal text (none).
		propDef.AddFlag("NoSpecifyValue", "(none)");
		propDef.AddFlag("SpecificationName", "Class");
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "classref", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// bgColor and borderColor are typed as System.Drawing.Color with ColorConverter; only
		// borderColor also gets a custom default resolver in the factory.
		propDef = new PropDefinition("bgColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
		propDef.DisplayName = "Backcolor";
		propDef.Description = "Background color behind the element";
		propDef.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.AddFlag("WebLayoutProperty", "");
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "bgColor", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("borderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
		propDef.DisplayName = "BorderColor";
		propDef.Description = "Sets the border color";
		propDef.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.AddFlag("WebLayoutProperty", "");
		propDef.Resolvers.SetResolvers("HTMLTBLROW", "borderColor", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);

		}
	}
}
