/*
 * Basic resolver for CaptionExpression. It reports the string Group as the default and declares no
 * dependencies.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETCaptionExpressionResolver : HTMLFIELDSETResourceResolverBase, IDefaultResolver, IResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the same on every call, whatever the property bag holds.
			value = "Group";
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
	}
}
