/*
 * Decides visibility and applicability for the italic font setting. Visibility requires one of the
 * ControlType codes 0, 1, 2, 3, 4, 6 or 7 and an AttType other than 7 or 14. Applicability
 * requires UserMode to be 0.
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
	internal sealed class HTMLATTFontItalicResolver : HTMLATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		static private string[] m_dependencies = new string[] { "ControlType", "AttType" } ;

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// All seven inequalities must hold for the property to be hidden. For example,
			// ControlType 20 hides it, while ControlType 6 passes on to the AttType check.
			if(TypedCompare(propertyBag, "ControlType", 2) != 0 &&
				TypedCompare(propertyBag, "ControlType", 0) != 0 &&
				TypedCompare(propertyBag, "ControlType", 1) != 0 &&
				TypedCompare(propertyBag, "ControlType", 3) != 0 &&
				TypedCompare(propertyBag, "ControlType", 4) != 0 &&
				TypedCompare(propertyBag, "ControlType", 6) != 0 &&
				TypedCompare(propertyBag, "ControlType", 7)!= 0)
			{  
				return false;
			}

			// AttType 7 or 14 hides the setting even when the control type is accepted.
			if(TypedCompare(propertyBag, "AttType", 7)== 0 || 
				TypedCompare(propertyBag, "AttType", 14)== 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies() { return m_dependencies; }


		#endregion
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{

			// Applicability depends only on the context's UserMode, unlike the visibility checks
			// above, which read the bag.
			if(TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) 
				return true;
			else  
				return false;
		}

		#endregion

	}
}
