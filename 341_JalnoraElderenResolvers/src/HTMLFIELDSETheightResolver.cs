/*
 * Basic resolver for height. It gives an empty-string default and declares no dependencies;
 * validation is handled separately by MeasureValidResolver.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETheightResolver : HTMLFIELDSETResourceResolverBase, IDefaultResolver, IResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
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
