/*
 * Resolver for the DVI_SQLCE HelpKeyword property that hides it in every context. It does not
 * implement IDefaultResolver, so it supplies no default number.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_SQLCEHelpKeywordResolver : DVI_SQLCEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion IVisibleResolver Members
		
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
