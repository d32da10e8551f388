/*
 * Resolver for the DVI_SQLSERVER HelpKeyword property: it supplies a fixed default number and
 * hides the property in every context.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_SQLSERVERHelpKeywordResolver : DVI_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			
			// Boxed Int32, matching the System.Int32 type the loader declares for HelpKeyword; the
			// bag is never read.
			value = 40;
			return true;
			
		}
		
		#endregion IDefaultResolver Members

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
