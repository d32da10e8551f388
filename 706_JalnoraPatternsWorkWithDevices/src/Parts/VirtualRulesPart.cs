/*
 * Exposes the owning object's rules text as a virtual "SDRules" part with no storage of its own.
 * Source reads the "rules" attribute of the panel element held by the owner's
 * WorkWithDevicesPatternPart. That part must be present for the read to succeed.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;
using System.Diagnostics.CodeAnalysis;


namespace Jalnora.Patterns.WorkWithDevices.Parts
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "<Pending>")]
	[Guid("1B0A32A3-DE6D-4be1-A4DD-1B85D3741534")]
	[KBObjectPartDescriptor("SDRules", "Jalnora.Genexus.Common.Resources.Images, RulesPart", typeof(Images), Description = "Rules")]
	public class VirtualRulesPart : VirtualKBObjectPart, ISource
	{
		public VirtualRulesPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualRulesPart).GUID)
		{
		}

		#region ISource implementation

		public string Source
		{
			get
			{
				// Looks up the level/detail panel element on every read, so the text reflects the
				// current pattern instance.
				return KBObject.Parts.Get<WorkWithDevicesPatternPart>().PanelElement.Attributes.GetPropertyValue<string>("rules");
			}
			set
			{
			}
		}
		#endregion
	}
}
