/*
 * Basic resolver for the internal Caption property. It always hides the property and reports the
 * properties it depends on.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETCaptionResolver : HTMLFIELDSETResourceResolverBase, IVisibleResolver, IResolver
	{
		#region IVisibleResolver Members

		/// <summary>
		/// Event and CaptionExpression; the definition loader binds Caption to CaptionExpression.
		/// </summary>
		private static string[] m_dependencies = new string[] { "Event", "CaptionExpression" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
