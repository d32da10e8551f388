/*
 * Decides when this event property applies: only in UserMode 1 and only for ControlType 2 (Edit)
 * or 20 (Image).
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
	internal sealed class HTMLATTeventGXResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		static private string[] m_dependencies = new String[] { "ControlType" } ;

		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
			{ 
				// Any other control type falls through to false, even in UserMode 1.
				if(TypedCompare(propertyBag, "ControlType", 2)== 0 || TypedCompare(propertyBag, "ControlType", 20)== 0) 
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
