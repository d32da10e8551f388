/*
 * Resolver that hides its property for every bag. GetDependencies returns null, since the answer
 * reads no other property.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVidDynTrnTRNResolver : DPRVResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}


		#endregion
		#region Dependencies

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
