/*
 * Basic resolver for Internalname. It makes the property applicable only in Advanced user mode and
 * declares no dependencies.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETInternalnameResolver : HTMLFIELDSETResourceResolverBase, IApplyResolver, IResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The result is true only when comparing the context's UserMode with Advanced yields
			// 0. For example, Basic mode gives a nonzero result and returns false.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int)(PropertiesUserMode.Advanced)) == 0)
				return true;
			
			return false;
		}

		/// <summary>
		/// Implements <see cref="IResolver.GetDependencies"/>.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
