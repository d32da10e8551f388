/*
 * Locks the property whenever BLServices reports that no knowledge manager is available,
 * regardless of the bag's contents; no dependencies are declared.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RptNameReadonlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties)
		{
			return !BLServices.IsKnowledgeManagerAvailable;
		}

        public string[] GetDependencies()
        {
            return null;
        }
	}
}
