/*
 * Basic resolver for the HTMLIMG HelpKeyword property. It gives a fixed integer default, declares
 * no dependencies and always hides the property.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLIMGHelpKeywordResolver : HTMLIMGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The value is the same on every call; the property bag is not read.
			value = 65;
			return true;
		}

		#endregion

		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
	}
}
