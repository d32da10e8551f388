/*
 * Supplies the Text property with a constant default of "Text". The property applies only to a
 * Combo Box or Dynamic Combo Box (ControlType 0 or 4), and only when UserMode is 0.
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
	internal sealed class HTMLATTTextResolver : HTMLATTResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		static private string[] m_dependencies = new string[] { "ControlType"} ;

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default never depends on the bag and is always reported as set.
			value = "Text";
			return true;
		}
		#endregion

		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The control type is checked first, and UserMode 0 is then required as well. For
			// example, ControlType 4 in UserMode 1 returns false.
			if(TypedCompare(propertyBag, "ControlType", 0) == 0 || 
				TypedCompare(propertyBag, "ControlType", 4) == 0) 
			{
				if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
					return true;
		
			}
			return false;
		}
		public string[] GetDependencies() 
		{
			return m_dependencies;
		}

		#endregion
	}
}
