/*
 * Governs the underline font setting. It follows the ControlType and AttType visibility rules of
 * the other font resolvers, with one addition: it is also hidden when FontStrikethru equals 1. It
 * applies only when UserMode is 0.
 */
using System;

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
	internal sealed class HTMLATTFontUnderlineResolver : HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// FontStrikethru appears here because IsVisible reads it, unlike the other font resolvers,
		/// which list only ControlType and AttType.
		/// </summary>
		static private string[] m_dependencies = new String[] { "ControlType", "AttType", "FontStrikethru" } ;


		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Only ControlType codes 0, 1, 2, 3, 4, 6 and 7 get past this check. The Image code 20
			// returns false here.
			if(TypedCompare(propertyBag, "ControlType", 2)!= 0 &&
				TypedCompare(propertyBag, "ControlType", 0) != 0 &&
				TypedCompare(propertyBag, "ControlType", 1)!= 0 &&
				TypedCompare(propertyBag, "ControlType", 3)!= 0 &&
				TypedCompare(propertyBag, "ControlType", 4)!= 0 &&
				TypedCompare(propertyBag, "ControlType", 6)!= 0 &&
				TypedCompare(propertyBag, "ControlType", 7)!= 0 )
			{  
				return false;
			}

			if(TypedCompare(propertyBag, "AttType", 7)== 0 || 
				TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}

			// This is the extra rule: with FontStrikethru equal to 1, underline is hidden even
			// when control type and AttType pass.
			if(TypedCompare(propertyBag, "FontStrikethru", 1) == 0)
				return false;
			return true;
		}
		public string[] GetDependencies() { return m_dependencies; }

		#endregion
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// Applicability ignores the bag and checks only that UserMode is 0.
			if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
				return true;
			else  
				return false;
		}

		#endregion

	}
}
