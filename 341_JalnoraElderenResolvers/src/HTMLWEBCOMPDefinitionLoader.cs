/*
 * Describes the editable properties of an HTMLWEBCOMP element and adds them to a property
 * collection. Accept installs the context resolver from a factory shared by all instances. It then
 * builds eight definitions in order, each with its type, display text, converter, category,
 * optional default, flags and attributes, and binds its resolvers by element and property name
 * through SetResolvers. The property names must match the keys registered in
 * HTMLWEBCOMPPropertyResolverFactory. The visible resolver names idIsSDControl as a dependency,
 * and that property is defined in this same collection.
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
	public sealed class HTMLWEBCOMPDefinitionLoader : IDefinitionLoader
	{
        /// <summary>
        /// Shared by every instance; the same object supplies the collection's context resolver and
        /// the resolvers for every definition.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new HTMLWEBCOMPPropertyResolverFactory();
        /// <summary>
        /// Never assigned, so all definitions are registered without a parent resolver.
        /// </summary>
        private static IParentResolver m_parentResolver = null;

	/// <summary>
	/// Repeated calls add all eight definitions to the collection again.
	/// </summary>
	public void Accept(PropDefinitionCollection properties)
	{
		properties.ContextResolver = m_factory.GetContextResolver(); 
		
		PropDefinition propDef;
		List<Attribute> atts;

		// HelpKeyword has no DefaultValue here; HTMLWEBCOMPHelpKeywordResolver supplies 68 and
		// hides the property.
		propDef = new PropDefinition("HelpKeyword", "System.Int32");
		propDef.DisplayName = "HelpKeyword";
		propDef.Description = "HelpKeyword";
		propDef.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "HelpKeyword", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// The default of false agrees with HTMLWEBCOMPidIsSDControlResolver, which also returns
		// false and reports the property read-only and hidden.
		propDef = new PropDefinition("idIsSDControl", "System.Boolean");
		propDef.DisplayName = "IsSmartDeviceControl";
		propDef.Description = "IsSmartDeviceControl";
		propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		propDef.DefaultValue = false;
		atts = new List<Attribute>();
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "idIsSDControl", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
		propDef.DisplayName = "IsAbstractLayoutControl";
		propDef.Description = "IsAbstractLayoutControl";
		propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		propDef.DefaultValue = false;
		atts = new List<Attribute>();
		propDef.AddFlag("Specificable", Resources.ConstantYes);
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "IsAbstractLayoutControl", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// Size has no default and no flags; its resolver only hides it.
		propDef = new PropDefinition("Size", "System.String");
		propDef.DisplayName = "Size";
		propDef.Description = "Size";
		propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "Size", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// Unlike the HTMLTBLROW id property, ControlName is also Specificable and carries
		// OnlyDefault with the value IfReadonly. The factory adds a validity resolver and a
		// default resolver under this key.
		propDef = new PropDefinition("ControlName", "System.String");
		propDef.DisplayName = "ControlName";
		propDef.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
		propDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General";
		atts = new List<Attribute>(); 
		propDef.AddFlag("SpecificationFormat", "normalizeControlName");
		propDef.AddFlag("Specificable", Resources.ConstantYes);
		propDef.AddFlag("OnlyDefault", "IfReadonly");
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "ControlName", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// Object and visible are the only definitions here with a non-empty attribute list; both
		// attributes are built from their text form by CustomAttributeFactory.
		propDef = new PropDefinition("Object", "Jalnora.Elderen.Common.CustomTypes.WebComponentReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		propDef.DisplayName = "Object";
		propDef.Description = "Object";
		propDef.ConverterTypeName = "";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		atts.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25,SelfExclude=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "Object", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		propDef = new PropDefinition("Params", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		propDef.DisplayName = "Parameters";
		propDef.Description = "Parameters";
		propDef.ConverterTypeName = "";
		propDef.Category = "\\General";
		atts = new List<Attribute>();
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "Params", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);


		// visible defaults to true here and in HTMLWEBCOMPvisibleResolver, sits in the Appearance
		// subcategory, and its WebLayoutProperty flag has the value Override instead of an empty
		// value.
		propDef = new PropDefinition("visible", "System.Boolean");
		propDef.DisplayName = "visible";
		propDef.Description = "visible";
		propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		propDef.Category = "\\General\\Appearance";
		propDef.DefaultValue = true;
		atts = new List<Attribute>();
		atts.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
		propDef.AddFlag("WebLayoutProperty", "Override");
		propDef.AddFlag("DisplayName", "Visible");
		propDef.Resolvers.SetResolvers("HTMLWEBCOMP", "visible", m_parentResolver, m_factory);
		propDef.Attributes = atts.ToArray();
		properties.Add(propDef);

		}
	}
}
