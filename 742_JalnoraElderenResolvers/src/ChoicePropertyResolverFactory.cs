using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents the pair resolver+property for the Choice Part.
	/// </summary>
	/// <remarks>
	///  No remarks.
	/// </remarks>
	public sealed class ChoicePropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the Part Property Resolver Factory
		/// for the Choice Part and ressigns values to the properties and 
		/// basic, trigger, context, and validationdictionaries.
		/// </summary>
		/// <remarks>
		/// Assigns the following property values:
		/// "ResolversTrigger", "PWFTaskName", "PWFTaskDsc"
		/// </remarks>
		public ChoicePropertyResolverFactory()
		{
			// These keys must equal the property names passed to SetResolvers in
			// ChoiceDefinitionLoader.
			m_BasicResolvers.Add("ResolversTrigger", new ChoiceResolversTriggerResolver());
			m_BasicResolvers.Add("PWFTaskName", new ChoicePWFTaskNameResolver());
			m_BasicResolvers.Add("PWFTaskDsc", new ChoicePWFTaskDscResolver());
			m_ContextResolver = new ContextResolverBase();
		}
		#endregion
	}

	/// <summary>
	/// Represents the Choice's Property Resolver for each Property in the definition
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	public sealed class ChoiceDefinitionLoader : IDefinitionLoader
	{
		#region Public Methods
		/// <summary>
		/// Static and shared by all Accept calls for this part.
		/// </summary>
		static IResolverFactory m_factory = new ChoicePropertyResolverFactory();
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Instantiates the Choice's Part Properties and 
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
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop;

			#region 0
			prop = new PropDefinition("ResolversTrigger", "System.Boolean");
			prop.DisplayName = "ResolversTrigger";
			prop.Description = "ResolversTrigger";
			prop.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Tells the property framework not to serialize this helper flag.
			prop.ShouldSerializeType = @"false";
			prop.Category = @"\FlowElement";
			System.Collections.Generic.List<System.Attribute> ResolversTriggerAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region ResolversTrigger$resolvers
			prop.Resolvers.SetResolvers("Choice", "ResolversTrigger", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = ResolversTriggerAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 1
			prop = new PropDefinition("PWFTaskName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\FlowNode";
			prop.DefaultValue = "";
			System.Collections.Generic.List<System.Attribute> PWFTaskNameAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFTaskName$resolvers
			prop.Resolvers.SetResolvers("Choice", "PWFTaskName", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFTaskNameAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 2
			prop = new PropDefinition("PWFTaskDsc", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\FlowNode";
			prop.DefaultValue = "";
			System.Collections.Generic.List<System.Attribute> PWFTaskDscAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFTaskDsc$resolvers
			prop.Resolvers.SetResolvers("Choice", "PWFTaskDsc", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFTaskDscAttributes.ToArray();
			properties.Add(prop);
			#endregion

		}
		#endregion
	}
}
