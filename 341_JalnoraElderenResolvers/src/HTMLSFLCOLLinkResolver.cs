/*
 * Applies the link property only in context UserMode 0, and then only for ControlType 2 or for
 * AttType 7 or 14.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLLinkResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver
	{
		//Isapplicable
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			bool values0;
			values0 = false;
			// ControlType 2 in UserMode 0 returns true at once, without AttType being read.
			if ((this.TypedCompare(propertyBag, "ControlType", 2) == 0))
			{
				if ((this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0))
				{
					return true;
				}
			}
			// Otherwise AttType 7 or 14 gives a second route, again only under UserMode 0. For
			// example, ControlType 0 with AttType 14 applies.
			values0 = ((this.TypedCompare(propertyBag, "AttType", 7) == 0) || (this.TypedCompare(propertyBag, "AttType", 14) == 0));
			if (values0)
			{
				if ((this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0))
				{
					return true;
				}
			}
			return false;
		}


		//GetDependencies
		private static string[] m_dependencies = new string[]
						   {
							   "ControlType",
							   "AttType"
						   };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
