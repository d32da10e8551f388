/*
 * Makes the table borderColor property applicable in every case without reading the bag, and
 * declares no dependencies by returning null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLTBLborderColorResolver : HTMLTBLResourceResolverBase, IApplyResolver
    {
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return true;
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
