/*
 * Decides whether this resolver's property applies, from ExoTypeRef, the context's ExoType and
 * ExoPropAccessType. It lists the two bag properties it reads as its dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPROPExternalSetMethodJSResolver: EXOPROPResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies =
					{
						"ExoTypeRef",
						"ExoPropAccessType"
					};
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Returns false only when ExoTypeRef in the bag and ExoType from the context both
			// compare unequal to 0. If either equals 0, the check moves on.
			if (TypedCompare(propertyBag, "ExoTypeRef", (int)0) != 0 && TypedCompareFromContext(propertyBag, "ExoType", (int)0) != 0)
				return false;
			// Applies for the access types idGetSet and idSet. For example, idSet applies but
			// idGet does not.
			if (TypedCompare(propertyBag, "ExoPropAccessType", "idGetSet") == 0 || TypedCompare(propertyBag, "ExoPropAccessType", "idSet") == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
