/*
 * Hides the caption expression property. IsVisible always answers false, whatever the bag holds,
 * and the resolver declares no dependencies.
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
	internal sealed class HTMLATTCaptionExpressionResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The bag is never read, so no property value can make this caption expression
			// visible.
			return false;
		}
		public string[] GetDependencies()	{ return null; }

		#endregion

	}
}
