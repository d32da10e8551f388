/*
 * Resolver for the HTMLWEBCOMP visible property. It defaults to true, decides applicability from
 * UserMode and idIsSDControl, and reports idIsSDControl as its single dependency.
 */
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLWEBCOMPvisibleResolver : HTMLWEBCOMPResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] {"idIsSDControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{  
			value = true;
			return true;
		}       
		public bool IsApplicable(IPropertyBag propertyBag)
		{  
			// True when UserMode compares as 0 against 0, or when it compares as 0 against 1 and
			// idIsSDControl also compares as 0 against true. So UserMode 1 with idIsSDControl
			// false gives false.
			if ((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) || (TypedCompare(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
				return true;
			return false;
		}       
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
