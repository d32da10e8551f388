/*
 * Values that are not a data store reference pass; a DataStoreCategoryReference passes only when
 * its definition's SQL Server read-replica setting is anything other than "No".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class UseReadReplicaValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			DataStoreCategoryReference dataStoreCategoryReference = value as DataStoreCategoryReference;
			return dataStoreCategoryReference == null || Properties.DS_SQLSERVER.GetReadReplica(dataStoreCategoryReference.Definition.Properties) != "No";
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
