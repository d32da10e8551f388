/*
 * Picks a platform icon for "Platform" elements in the settings tree from their "OS" attribute and
 * leaves every other element type to the base helper.
 */
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	internal class SettingsEditorHelper : PatternEditorHelper
	{
		public override bool CustomShowElement(PatternInstanceElement element, ref string caption, ref Icon icon)
		{
			if (element.Type == "Platform")
			{
				switch (element.Attributes.GetPropertyValue<string>("OS"))
				{
				case "Android":
					icon = Images.Platform_Android;
					return true;
				case "Apple":
					icon = Images.Platform_iOS;
					return true;
				case "Windows":
					icon = Images.Platform_WinPhone;
					return true;
				case "Web":
					icon = Images.Platform_Web;
					return true;
				// An unknown OS returns false without consulting the base helper, and the caption
				// is never changed.
				default:
					return false;
				}
			}
			return base.CustomShowElement(element, ref caption, ref icon);
		}
	}
}
