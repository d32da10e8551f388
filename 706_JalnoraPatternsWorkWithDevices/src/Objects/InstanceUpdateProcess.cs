/*
 * Brings a pattern instance's element tree up to date, but only for non-virtual models whose owner
 * object is the current version. Stencils are refreshed first, then the whole tree is walked
 * recursively. Under each "ucw" user control, a "table" child with no containerSlotName gets one
 * copied from its controlName.
 */
using System;
using System.Linq;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	public class InstanceUpdateProcess : IPatternUpdateProcess
	{
		public void UpdateObject(PatternBase instance)
		{
			if (!instance.Model.IsVirtual && instance.OwnerObject.IsCurrentVersion)
			{
				GxmlSerializer.RefreshStencils(instance.PatternPart.RootElement, instance.OwnerObject.Timestamp);
				FixUserControlSlotControlNames(instance.PatternPart.RootElement, instance.OwnerObject.Timestamp);
			}
		}

		private static void FixUserControlSlotControlNames(PatternInstanceElement element, DateTime timeStamp)
		{
			if (IsUserControl(element))
				FixUserControlSlotControlName(element, timeStamp);

			// The walk iterates over an array snapshot of the children. It descends into every
			// child, including those under a user control.
			foreach (var child in element.Children.ToArray())
				FixUserControlSlotControlNames(child, timeStamp);
		}

		private static bool IsUserControl(PatternInstanceElement element)
		{
			return (element.Type == "LayoutUCWebItem" && element.Name == "ucw");
		}

		private static void FixUserControlSlotControlName(PatternInstanceElement element, DateTime timeStamp)
		{
			foreach (var child in element.Children)
			{
				// A containerSlotName that is already non-empty is never overwritten; only null or
				// empty values are filled.
				if (child.Type == "LayoutTable" && child.Name == "table" && String.IsNullOrEmpty(child.Attributes.GetPropertyValue<string>("containerSlotName")))
					child.Attributes.SilentSetPropertyValue("containerSlotName", child.Attributes.GetPropertyValue<string>("controlName"));
			}
		}
	}
}
