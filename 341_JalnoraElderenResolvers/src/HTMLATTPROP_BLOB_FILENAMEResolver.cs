/*
 * Decides only whether a setting applies: AttType must be 14 and context UserMode must be 0. Most
 * resolvers here use the opposite mode, and this one provides no visibility, default or values.
 */
using System.Resources;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTPROP_BLOB_FILENAMEResolver : HTMLATTResourceResolverBase, IApplyResolver, IResolver
	{
		private static string[] m_dependencies = new string[]
		{
			"AttType"
		};
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only AttType comes from the bag, so it is the sole dependency.
			return base.TypedCompare(propertyBag, "AttType", 14) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0;
		}
		public string[] GetDependencies()
		{
			return HTMLATTPROP_BLOB_FILENAMEResolver.m_dependencies;
		}
	}
}
