/*
 * Resolver for idIsDynTrnDP. Its default is false, returned with true for every bag, and the
 * property is hidden for every bag. GetDependencies returns null, since neither answer reads
 * another property.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVidIsDynTrnDPResolver : DPRVResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion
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
