/*
 * Registers the single IncludeInForms boolean property for transaction attributes and binds it to
 * TransactionAttributePropertyResolverFactory under the owner "TransactionAttribute". It uses the
 * same static factory and null parent resolver pattern as the other loaders.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class TransactionAttributeDefinitionLoader : IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new TransactionAttributePropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition propDef;
			// IncludeInForms
			propDef = new PropDefinition("IncludeInForms", "System.Boolean");
			propDef.DisplayName = "Show in Default Forms";
			propDef.Description = "Show in Default Forms";
			propDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The backslash path nests the property under User Interface within
			// TransactionAttribute.
			propDef.Category = "\\TransactionAttribute\\User Interface";
			List<System.Attribute> attrs = new List<System.Attribute>();
			propDef.Resolvers.SetResolvers("TransactionAttribute", "IncludeInForms", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
		}
	}
}
