/*
 * Defines three properties of a transaction level: two attribute references and a table reference,
 * each bound to TransactionLevelPropertyResolverFactory under the owner "TransactionLevel". Accept
 * sets the factory's context resolver first. It then builds each definition with an empty
 * converter name, an empty attribute list and a few string flags before adding it.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	public sealed class TransactionLevelDefinitionLoader : IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new TransactionLevelPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();

			PropDefinition propDef;
			// LogicallyDeletedAttribute
			propDef = new PropDefinition("LogicallyDeletedAttribute", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "LogicallyDeletedAttribute";
			propDef.Description = "Logically Deleted Attribute";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\TransactionLevel";
			List<System.Attribute> attrs = new List<System.Attribute>();
			// Both attribute-reference properties carry the same two flags: HideVariables set to
			// "true" and GxAttFilter with an empty value.
			propDef.AddFlag("HideVariables", "true");
			propDef.AddFlag("GxAttFilter", "");
			propDef.Resolvers.SetResolvers("TransactionLevel", "LogicallyDeletedAttribute", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// LastModifiedDateTimeAttribute
			propDef = new PropDefinition("LastModifiedDateTimeAttribute", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "LastModifiedDateTimeAttribute";
			propDef.Description = "Last Modified Date Time Attribute";
			propDef.ConverterTypeName = "";
			propDef.Category = "\\TransactionLevel";
			attrs = new List<System.Attribute>();
			propDef.AddFlag("HideVariables", "true");
			propDef.AddFlag("GxAttFilter", "");
			propDef.Resolvers.SetResolvers("TransactionLevel", "LastModifiedDateTimeAttribute", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
			// AssociatedTable
			propDef = new PropDefinition("AssociatedTable", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef.DisplayName = "AssociatedTable";
			propDef.Description = "AssociatedTable";
			propDef.ConverterTypeName = "";
			// AssociatedTable is the only property here with ShouldSerializeType "false" and an
			// Export flag of "false"; its default and read-only state come from custom resolvers
			// in the factory.
			propDef.ShouldSerializeType = "false";
			propDef.Category = "\\TransactionLevel";
			attrs = new List<System.Attribute>();
			propDef.AddFlag("Export", "false");
			propDef.Resolvers.SetResolvers("TransactionLevel", "AssociatedTable", m_parentResolver, m_factory);
			propDef.Attributes = attrs.ToArray();
			properties.Add(propDef);
		}
	}
}
