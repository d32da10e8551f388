/*
 * Builds the property schema for the HTMLFIELDSET element. Accept sets the collection's context
 * resolver from a static HTMLFIELDSETPropertyResolverFactory, then adds twelve definitions. Each
 * definition is assembled, gets its flags and attributes, and is linked to that factory with
 * SetResolvers before it is added. Several stored names differ from their display names:
 * idIsSDControl, classref, Caption, CaptionExpression, id and Internalname. Renaming any stored
 * name means changing the matching key in the factory constructor, which registers resolvers under
 * exactly these twelve names.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Common.Resolvers;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class HTMLFIELDSETDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Built once, when the class is first used. Its constructor registers basic, default,
		/// validation and after-set resolvers keyed by the property names used below.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLFIELDSETPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so each SetResolvers call below receives null as its parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;


		public void Accept(PropDefinitionCollection properties)
		{
			// This is TXT_CONTROLContextResolver, whose dependencies include UserMode. The id,
			// Internalname and visible resolvers compare against that context value.
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition p = null;
			// A new list is created per region, so no attribute leaks between definitions.
			List<Attribute> attrs;


			#region "HelpKeyword"
			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName = "HelpKeyword";
			p.Description = "HelpKeyword";
			p.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "HelpKeyword", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "idIsSDControl"
			// Stored as idIsSDControl and shown as IsSmartDeviceControl. Its resolver keeps it
			// read-only and hidden with default false, matching DefaultValue here.
			// HTMLFIELDSETvisibleResolver reads this property.
			p = new PropDefinition("idIsSDControl", "System.Boolean");
			p.DisplayName = "IsSmartDeviceControl";
			p.Description = "IsSmartDeviceControl";
			p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = false;
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "idIsSDControl", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "IsAbstractLayoutControl"
			// Default false here agrees with HTMLFIELDSETIsAbstractLayoutControlResolver, which
			// also makes the property read-only and hidden.
			p = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			p.DisplayName = "IsAbstractLayoutControl";
			p.Description = "IsAbstractLayoutControl";
			p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = false;
			attrs = new List<Attribute>();
			p.AddFlag("Specificable", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "BaseClass"
			p = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "BaseClass";
			p.Description = "BaseClass";
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "BaseClass", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "classref"
			// Stored as classref but displayed as Class; the SpecificationName flag maps it back
			// to Class. The factory registers ControlClassDefaultResolver under classref.
			p = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Class";
			p.Description = "Class";
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			p.AddFlag("NoSpecifyValue", @"(none)");
			p.AddFlag("SpecificationName", @"Class");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "classref", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "visible"
			// Defaults to true, as does HTMLFIELDSETvisibleResolver. That resolver applies it in
			// Advanced user mode, or in Basic mode when idIsSDControl is true.
			p = new PropDefinition("visible", "System.Boolean");
			p.DisplayName = "visible";
			p.Description = "visible";
			p.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = true;
			attrs = new List<Attribute>();
			// Only visible and Caption receive attributes, each built from a type-name string by
			// CustomAttributeFactory. Every other definition ends with an empty Attributes array.
			attrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("WebLayoutProperty", @"Override");
			p.AddFlag("DisplayName", @"Visible");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "visible", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "Caption"
			// Shown as InternalCaption and linked to CaptionExpression twice: through
			// PropertyBindingAttribute and through the PropertyBind flag. Its resolver hides it,
			// and the factory gives it BtnCaptionDefaultResolver for defaults.
			p = new PropDefinition("Caption", "System.String");
			p.DisplayName = "InternalCaption";
			p.Description = "InternalCaption";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.PropertyBindingAttribute(Property=CaptionExpression), Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("PropertyBind", @"CaptionExpression");
			p.AddFlag("Specificable", @"");
			p.AddFlag("TranslatableString", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "Caption", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "CaptionExpression"
			// This is the property the user sees as Caption. It is flagged NoSpecify. The factory
			// adds an after-set handler and a custom default resolver to it, and its basic
			// resolver gives the default Group.
			p = new PropDefinition("CaptionExpression", "Jalnora.Elderen.Common.CustomTypes.TextExpressionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Caption";
			p.Description = "Caption";
			p.ConverterTypeName = @"";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			p.AddFlag("NoSpecify", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "CaptionExpression", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "id"
			// Displayed as ControlName and validated by ControlNameValidResolver. Its resolver
			// makes it applicable only when UserMode equals Basic; Internalname applies only in
			// Advanced mode.
			p = new PropDefinition("id", "System.String");
			p.DisplayName = "ControlName";
			p.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			p.AddFlag("SpecificationFormat", @"normalizeControlName");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "id", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "height"
			// height and width are strings in the measure format, defaulting to empty both here
			// and in their resolvers. The factory gives both the same MeasureValidResolver
			// instance.
			p = new PropDefinition("height", "System.String");
			p.DisplayName = "Height";
			p.Description = "Calculated height of the element";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = @"";
			attrs = new List<Attribute>();
			p.AddFlag("SpecificationFormat", @"measure");
			p.AddFlag("WebLayoutProperty", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "height", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "width"
			p = new PropDefinition("width", "System.String");
			p.DisplayName = "Width";
			p.Description = "Calculated width of the element";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			p.DefaultValue = @"";
			attrs = new List<Attribute>();
			p.AddFlag("SpecificationFormat", @"measure");
			p.AddFlag("WebLayoutProperty", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "width", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion


			#region "Internalname"
			// Internalname has no DefaultValue. Its resolver makes it applicable only when
			// UserMode equals Advanced.
			p = new PropDefinition("Internalname", "System.String");
			p.DisplayName = "InternalName";
			p.Description = "Control name in Form";
			p.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = @"\General";
			attrs = new List<Attribute>();
			p.AddFlag("WebLayoutProperty", @"");
			
			p.Resolvers.SetResolvers("HTMLFIELDSET", "Internalname", m_parentResolver, m_factory, false);

			p.Attributes = attrs.ToArray();
			properties.Add(p);
			#endregion
		}
	}
}
