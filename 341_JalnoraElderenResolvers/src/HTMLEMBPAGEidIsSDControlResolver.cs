/*
 * Resolver for the EMBPAGE idIsSDControl property: its default is false, and it is read-only and
 * hidden for every property bag. The visible resolver reads this value and declares it as its one
 * dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEidIsSDControlResolver : HTMLEMBPAGEResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		#endregion

		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
