/*
 * Decides when the link target property applies, based on attribute type, control type, blob
 * display setting and user mode.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTLinkTargetResolver : HTMLATTResourceResolverBase, IApplyResolver
	{
		private static string [] m_dependencies = {"AttType", "ControlType", "PROP_BLOB_DISPLAY"};
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.IMAGE) || 
				0 == TypedCompare(propertyBag, "ControlType", (int) eLinkType.Link))
			{
				// The BITMAP branch can pass only when ControlType is Link, because the outer
				// check admits only IMAGE attributes or Link controls. Outside Editor mode, an
				// IMAGE attribute on a non-Link control gives false.
				if(0 == TypedCompareFromContext(propertyBag, "UserMode", (int)eUserMode.Editor) ||
					(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.BITMAP) && 
					0 == TypedCompare(propertyBag, "PROP_BLOB_DISPLAY", (int)eBlobDisplay.NotImage)))
				
					return true;
			}
			return false;
		}		

		public string[] GetDependencies() { return m_dependencies;}		
	}
}
