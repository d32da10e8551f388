/*
 * Decides when the link property applies. Both paths require UserMode 0. The first needs
 * ControlType 2 (Edit), and the second needs AttType 7 or 14 regardless of the control type.
 */
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTLinkResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		static private string[] m_dependencies = new String[] { "ControlType" , "AttType"} ;

		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// An Edit control in UserMode 0 applies at once. Otherwise the AttType path below is
			// tried.
			if(TypedCompare(propertyBag, "ControlType", 2)== 0 &&
				TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
				return true;

			// For example, AttType 14 with ControlType 0 in UserMode 0 applies, while the same bag
			// in UserMode 1 does not.
			if(TypedCompare(propertyBag, "AttType", 7) == 0 || 
				TypedCompare(propertyBag, "AttType", 14) == 0)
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
