using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents the pair resolver+property for the Business Process Document Part.
	/// </summary>
	/// <remarks>
	///  No remarks.
	/// </remarks>
	public sealed class BusinessProcessDocumentPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the Part Property Resolver Factory
		/// for the Business Process Document Part and ressigns values to the properties and 
		/// basic, trigger, context, and validationdictionaries.
		/// </summary>
		/// <remarks>
		/// Assigns the following property values:
		/// "PWFDocRef", "PWFPrcDocPropagate"
		/// </remarks>
		public BusinessProcessDocumentPropertyResolverFactory()
		{
			// Keys must match the property names passed to SetResolvers in the loader, or the
			// property gets no resolver.
			m_BasicResolvers.Add("PWFDocRef", new BusinessProcessDocumentPWFDocRefResolver());
			m_BasicResolvers.Add("PWFPrcDocPropagate", new BusinessProcessDocumentPWFPrcDocPropagateResolver());
			m_ContextResolver = new ContextResolverBase();
		}
		#endregion
	}

	/// <summary>
	/// Represents the Business Process Document's Property Resolver for each Property in the definition
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	public sealed class BusinessProcessDocumentDefinitionLoader : IDefinitionLoader
	{
		#region Public Methods
		/// <summary>
		/// One factory instance is shared by every call to Accept, so all property definitions use
		/// the same resolver objects.
		/// </summary>
		static IResolverFactory m_factory = new BusinessProcessDocumentPropertyResolverFactory();
		/// <summary>
		/// No parent resolver is passed to SetResolvers for any property here.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Instantiates the Business Process Document's Part Properties and 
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
			// The context resolver is set before any property is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop;

			#region 0
			prop = new PropDefinition("PWFDocRef", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Document";
			prop.Description = "Document";
			prop.ConverterTypeName = @"";
			prop.Category = @"\BusinessProcessDocument";

			System.Collections.Generic.List<System.Attribute> PWFDocRefAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFDocRef$resolvers
			// The part name and property name here are how the factory finds the resolver
			// registered under "PWFDocRef".
			prop.Resolvers.SetResolvers("BusinessProcessDocument", "PWFDocRef", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFDocRefAttributes.ToArray();
			properties.Add(prop);
			#endregion
			#region 1
			prop = new PropDefinition("PWFPrcDocPropagate", "System.Boolean");
			prop.DisplayName = "Shared";
			prop.Description = "Shared";
			prop.ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = @"\BusinessProcessDocument";
			// Kept equal to the value returned by
			// BusinessProcessDocumentPWFPrcDocPropagateResolver.GetDefaultValue.
			prop.DefaultValue = true;

			System.Collections.Generic.List<System.Attribute> PWFPrcDocPropagateAttributes = new System.Collections.Generic.List<System.Attribute>();

			#region PWFPrcDocPropagate$resolvers
			prop.Resolvers.SetResolvers("BusinessProcessDocument", "PWFPrcDocPropagate", m_parentResolver, m_factory, false);
			#endregion

			prop.Attributes = PWFPrcDocPropagateAttributes.ToArray();
			properties.Add(prop);
			#endregion

		}
		#endregion
	}
}
