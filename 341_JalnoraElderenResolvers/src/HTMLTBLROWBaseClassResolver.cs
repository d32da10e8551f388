/*
 * Hides the HTMLTBLROW property bound to this resolver for every element, since no method reads
 * the bag.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLROWBaseClassResolver :
		HTMLTBLROWResourceResolverBase,
		IVisibleResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Returns false for every bag.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members
		/// <summary>
		/// Null, since the answer depends on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
