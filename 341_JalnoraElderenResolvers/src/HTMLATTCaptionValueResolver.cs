/*
 * Hides the caption value property. IsVisible always returns false, and the resolver declares
 * CaptionExpression as its only dependency.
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
	internal sealed class HTMLATTCaptionValueResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// A single shared static array is handed out by GetDependencies, so callers receive this
		/// same instance each time.
		/// </summary>
		static private string[] m_dependencies = new string[] { "CaptionExpression" } ;

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies() { return m_dependencies; }

		#endregion

	}
}
