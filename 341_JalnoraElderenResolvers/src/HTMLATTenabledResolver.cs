/*
 * Handles the enabled property. It defaults to true for any bag. It applies to SD controls, or to
 * any control when the context's UserMode is Editor. It is hidden only for non-SD controls whose
 * type is not in a fixed list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTenabledResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		private static string [] m_dependencies = {"idIsSDControl", "ControlType"};		

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}        
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden only when idIsSDControl matches false and ControlType matches
			// none of the eight listed link types. A non-SD Combo stays visible, and an SD control
			// is visible whatever its type.
			if(0 == TypedCompare(propertyBag, "idIsSDControl", false))
			{
				if(0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Link) &&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.CheckBox) && 
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Combo) &&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Edit) &&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Grid) &&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Image)&&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Radio) &&
					0 != TypedCompare(propertyBag, "ControlType", (int) eLinkType.Window))
				{
					return false;
				}
			}
			
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Either condition on its own is enough, so in Editor mode even a non-SD control gets
			// the property.
			if(0 == TypedCompare(propertyBag, "idIsSDControl", true) || 
				0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Editor))
			{
				return true;
			}
			return false;
		}
		
		public string[] GetDependencies() { return m_dependencies;}		
	}
}
