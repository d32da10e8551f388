/*
 * Basic resolver for id. It makes the property applicable only in Basic user mode and declares no
 * dependencies.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLFIELDSETidResolver : HTMLFIELDSETResourceResolverBase, IApplyResolver, IResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// True only when comparing UserMode with Basic yields 0. Advanced mode returns false,
			// which leaves that mode to Internalname.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int)(PropertiesUserMode.Basic)) == 0)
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
