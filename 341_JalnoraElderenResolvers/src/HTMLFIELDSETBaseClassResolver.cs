/*
 * Basic resolver for the HTMLFIELDSET BaseClass property. It always hides the property and
 * declares no dependencies; the factory separately registers ControlBaseClassDefaultResolver for
 * it.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETBaseClassResolver : HTMLFIELDSETResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
