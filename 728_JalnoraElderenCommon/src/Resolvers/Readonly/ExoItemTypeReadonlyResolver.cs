/*
 * Locks ExoItemType when the item has a parent. The owner must have a PropertiesObject, and the
 * ExoItem parent resolver must find a domain behind ExoItemBasedOn.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Parent;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
	public class ExoItemTypeReadonlyResolver : IReadOnlyResolver
	{
		private readonly IParentResolver m_parentResolver = new ExoItemParentResolver();

		public bool IsReadOnly(IPropertyBag properties)
		{
			PropertyManager pm = properties as PropertyManager;
			return (pm != null) && (PropertiesObject.GetFrom(pm.Owner) != null) &&
				(m_parentResolver.GetParent(properties, "ExoItemType") != null);
		}

		public string[] GetDependencies() => null;
	}
}
