/*
 * Hides the layout class property in every case. IsVisible always returns false and
 * GetDependencies returns null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Exceptions;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTLayoutClassResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The bag is not inspected, so visibility never changes.
			return false;
		}
		public string[] GetDependencies()	{ return null; }
		#endregion

	}
}
