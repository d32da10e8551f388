/*
 * Builds the property definitions and resolvers for the Connector part. The factory constructor
 * fills dictionaries keyed by property name: basic resolvers come from classes in this assembly,
 * while custom visible, valid, default and after-set resolvers are created by reflection from
 * assembly-qualified type names in other assemblies. The loader keeps one static factory. In
 * Accept it first sets the collection's context resolver, then builds eleven definitions in a
 * fixed order. Each definition is tied to the factory through SetResolvers, using the part name
 * "Connector" and a property name that matches one of the constructor's dictionary keys.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Common;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents the pair resolver+property for the Connector Part.
	/// </summary>
	/// <remarks>
	///  No remarks.
	/// </remarks>
	public sealed class ConnectorPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the Part Property Resolver Factory
		/// for the Connector Part and ressigns values to the properties and 
		/// basic, trigger, context, and validationdictionaries.
		/// </summary>
		/// <remarks>
		/// Assigns the following property values:
		/// "ResolversTrigger", "PWFConnType", "PWFSeqConnType", "PWFSeqConnCndType", 
		/// "PWFSeqConnCndRule", "PWFSeqConnCndRuleTxt", "PWFSeqConnCndRulePrg", 
		/// "PWFSeqConnCndPrg", "PWFSeqConnCndCode", "PWFSeqConnText", "PWFSeqConnSubProcessMappings"
		/// </remarks>
		public ConnectorPropertyResolverFactory()
		{
			// ResolversTrigger and PWFConnType only get basic resolvers. Both of those resolvers
			// return false from IsVisible and null from GetDependencies, so these properties are
			// always hidden.
			m_BasicResolvers.Add("ResolversTrigger", new ConnectorResolversTriggerResolver());
			m_BasicResolvers.Add("PWFConnType", new ConnectorPWFConnTypeResolver());
			// Each reflected resolver is loaded by TypeLoader.GetType and built by
			// Activator.CreateInstance. The cast throws InvalidCastException if the created object
			// does not implement the expected interface. PWFSeqConnType gets a custom visible
			// resolver here and a custom valid resolver on the next line, alongside its basic
			// resolver.
			m_CustomVisibleResolver.Add("PWFSeqConnType", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SequenceFlowConnectorTypeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_CustomValidResolver.Add("PWFSeqConnType", (IValidResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SequenceFlowConnectorTypeValidResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFSeqConnType", new ConnectorPWFSeqConnTypeResolver());
			// This visible resolver instance is read back by the indexer at two later lines, for
			// PWFSeqConnCndRuleTxt and PWFSeqConnCndPrg. It must therefore be added before those
			// lines, or the lookup fails.
			m_CustomVisibleResolver.Add("PWFSeqConnCndType", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SequenceFlowCndRuleVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// The basic resolver for the condition type defaults to "R". It offers exactly three
			// codes, "R", "P" and "D", and does not allow other values.
			m_BasicResolvers.Add("PWFSeqConnCndType", new ConnectorPWFSeqConnCndTypeResolver());
			// The only resolver here loaded from the parser assembly rather than the common one;
			// it validates the condition rule source property.
			m_CustomValidResolver.Add("PWFSeqConnCndRule", (IValidResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Parser.Resolvers.Handlers.ConditionalRuleValidResolver, Jalnora.Aldanix.Parser, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFSeqConnCndRule", new ConnectorPWFSeqConnCndRuleResolver());
			// The basic resolver makes this property visible only while PWFSeqConnCndType compares
			// equal to "R". It reports PWFSeqConnCndRule and PWFSeqConnCndType as dependencies.
			m_BasicResolvers.Add("PWFSeqConnCndRuleTxt", new ConnectorPWFSeqConnCndRuleTxtResolver());
			m_CustomDefaultResolver.Add("PWFSeqConnCndRuleTxt", (IDefaultResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.ConnectorConditionRuleDeclarationDescriptionDefaultResolver,  Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			// Reuses the same visible resolver object registered for PWFSeqConnCndType rather than
			// creating a second instance.
			m_CustomVisibleResolver.Add("PWFSeqConnCndRuleTxt", m_CustomVisibleResolver["PWFSeqConnCndType"]);
			// The only after-set handler this factory registers; it is attached to the rule text
			// property.
			m_AfterSetHandlersResolver.Add("PWFSeqConnCndRuleTxt", (IAfterSetValueHandler)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.Handlers.ResetValueAfterSetHandler, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFSeqConnCndRulePrg", new ConnectorPWFSeqConnCndRulePrgResolver());
			// The basic resolver makes this property visible only while PWFSeqConnCndType equals
			// "P". For example, a connector with condition type "R" hides it. Its one dependency
			// is PWFSeqConnCndType.
			m_BasicResolvers.Add("PWFSeqConnCndPrg", new ConnectorPWFSeqConnCndPrgResolver());
			m_CustomVisibleResolver.Add("PWFSeqConnCndPrg", m_CustomVisibleResolver["PWFSeqConnCndType"]);
			// The condition code gets its own reflected visible resolver. Its basic resolver
			// supplies a default of the integer 0.
			m_CustomVisibleResolver.Add("PWFSeqConnCndCode", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SequenceFlowCndCodeVisibleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFSeqConnCndCode", new ConnectorPWFSeqConnCndCodeResolver());
			m_BasicResolvers.Add("PWFSeqConnText", new ConnectorPWFSeqConnTextResolver());
			// The subprocess mappings property has a custom visible resolver. Its basic resolver
			// adds only a null dependency list.
			m_CustomVisibleResolver.Add("PWFSeqConnSubProcessMappings", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers.SubpParameterMappingListVisbleResolver, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("PWFSeqConnSubProcessMappings", new ConnectorPWFSeqConnSubProcessMappingsResolver());
			// The context resolver is set last, after every per-property dictionary has been
			// filled.
			m_ContextResolver = new ContextResolverBase();
		}
		#endregion
	}

	/// <summary>
	/// Represents the Connector's Property Resolver for each Property in the definition
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	public sealed class ConnectorDefinitionLoader : IDefinitionLoader
	{
		#region Public Methods
		/// <summary>
		/// Being static, the factory is constructed once for the type. All its reflection loads
		/// therefore run once, and every Accept call on any loader instance shares the same
		/// resolver objects.
		/// </summary>
		static IResolverFactory m_factory = new ConnectorPropertyResolverFactory();
		/// <summary>
		/// Stays null; the same null is passed as the parent resolver in every SetResolvers call
		/// below.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Instantiates the Connector's Part Properties and 
		/// adds them to the  properties collection.
		/// </summary>
		/// <param name="properties">
		/// 	Property collection.
		/// </param>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection carries the factory's context
			// resolver from the start.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop;

			#region 0
			// Category "\FlowElement" and ShouldSerializeType "false" set this entry apart from
			// the ten "\Connector" properties that follow.
			prop = new PropDefinition("ResolversTrigger", "System.Boolean");
			prop.DisplayName = "ResolversTrigger";
			prop.Description = "ResolversTrigger";
			prop.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = @"false";
			prop.Category = @"\FlowElement";
			System.Collections.Generic.List<System.Attribute> ResolversTriggerAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region ResolversTrigger$resolvers
			// The arguments are the part name, the property key, the shared null parent, the
			// static factory and false. The same pattern repeats for each definition.
			prop.Resolvers.SetResolvers("Connector", "ResolversTrigger", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = ResolversTriggerAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 1
			// An empty converter name is used here and for each custom-typed property below.
			prop = new PropDefinition("PWFConnType", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConnectorType, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Connector type";
			prop.Description = "BPMN connector type";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFConnTypeAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFConnType$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFConnType", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFConnTypeAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 2
			// Has both a custom visible resolver and a custom valid resolver in the factory,
			// besides its basic resolver.
			prop = new PropDefinition("PWFSeqConnType", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.SequenceFlowConnectorType, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Type";
			prop.Description = "Type";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnTypeAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnType$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnType", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnTypeAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 3
			// DefaultValue "R" agrees with what the basic resolver returns from GetDefaultValue,
			// and "R" is one of its three listed codes. The other visibility rules compare against
			// this property's value.
			prop = new PropDefinition("PWFSeqConnCndType", "System.String");
			prop.DisplayName = "Condition type";
			prop.Description = "Condition type";
			prop.ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = @"\Connector";
			prop.DefaultValue = "R";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndTypeAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnCndType$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndType", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndTypeAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 4
			// Holds the rule source that is checked by the parser-assembly valid resolver. The
			// rule text definition points back to it through its RefProp flag.
			prop = new PropDefinition("PWFSeqConnCndRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition rule src";
			prop.Description = "Condition rule src";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndRuleAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnCndRule$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndRule", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndRuleAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 5
			// DefaultValue "" matches the empty string returned by this property's basic resolver.
			prop = new PropDefinition("PWFSeqConnCndRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition rule";
			prop.Description = "Condition rule";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";
			prop.DefaultValue = "";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndRuleTxtAttributes = new System.Collections.Generic.List<System.Attribute>();
			// This is the only definition here that carries flags. Export and Import are set to
			// "false", and RefProp names PWFSeqConnCndRule, which is also the first dependency
			// listed by the basic resolver.
			prop.AddFlag("Export", "false");
			prop.AddFlag("Import", "false");
			prop.AddFlag("RefProp", "PWFSeqConnCndRule");

			#region PWFSeqConnCndRuleTxt$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndRuleTxt", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndRuleTxtAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 6
			// Always hidden by its basic resolver, which never consults the property bag.
			prop = new PropDefinition("PWFSeqConnCndRulePrg", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Auto-generated condition rule procedure";
			prop.Description = "Auto-generated condition rule procedure";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndRulePrgAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnCndRulePrg$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndRulePrg", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndRulePrgAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 7
			prop = new PropDefinition("PWFSeqConnCndPrg", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Condition procedure";
			prop.Description = "Condition procedure";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndPrgAttributes = new System.Collections.Generic.List<System.Attribute>();
			// The only attribute added in this loader; it is built from a settings string by
			// CustomAttributeFactory.Create.
			PWFSeqConnCndPrgAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			#region PWFSeqConnCndPrg$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndPrg", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndPrgAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 8
			// DefaultValue is the integer 0, matching both the Int32 type name and the basic
			// resolver's default.
			prop = new PropDefinition("PWFSeqConnCndCode", "System.Int32");
			prop.DisplayName = "Condition code";
			prop.Description = "Condition code";
			prop.ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Connector";
			prop.DefaultValue = 0;

			System.Collections.Generic.List<System.Attribute> PWFSeqConnCndCodeAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnCndCode$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnCndCode", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnCndCodeAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 9
			// Visibility is not customised for this property, since it has no visible resolver in
			// the factory. Its default is the empty string.
			prop = new PropDefinition("PWFSeqConnText", "System.String");
			prop.DisplayName = "Text";
			prop.Description = "Text";
			prop.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\Connector";
			prop.DefaultValue = "";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnTextAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnText$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnText", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnTextAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 10
			prop = new PropDefinition("PWFSeqConnSubProcessMappings", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DataMappingList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Subprocess parameter mappings";
			prop.Description = "Subprocess parameter mappings";
			// The only definition in this loader that names a custom editor type.
			prop.EditorTypeName = @"Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.ApplicationDeclarationEditor.SubProcessParameterMappingsUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ConverterTypeName = @"";
			prop.Category = @"\Connector";

			System.Collections.Generic.List<System.Attribute> PWFSeqConnSubProcessMappingsAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFSeqConnSubProcessMappings$resolvers
			prop.Resolvers.SetResolvers("Connector", "PWFSeqConnSubProcessMappings", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFSeqConnSubProcessMappingsAttributes.ToArray();
			// This is the eleventh and last definition. The order of additions matches the order
			// of the region numbers 0 to 10.
			properties.Add(prop);
			#endregion

		}
		#endregion
	}
}
