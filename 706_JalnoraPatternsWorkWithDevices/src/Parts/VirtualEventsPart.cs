/*
 * Exposes the owning object's event source text as a virtual "SDEvents" part with no storage of
 * its own. Reads and writes go straight to the "events" attribute of the panel element, which is
 * reached through the owner's WorkWithDevicesPatternPart. That part must be present for Source to
 * work.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;
using System.Diagnostics.CodeAnalysis;


namespace Jalnora.Patterns.WorkWithDevices.Parts
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "<Pending>")]
	[Guid("144BD5FF-F918-415b-98E6-ACA44FED84FA")]
	[KBObjectPartDescriptor("SDEvents", "Jalnora.Genexus.Common.Resources.Images, EventsPart", typeof(Images), Description = "Events")]
	public class VirtualEventsPart : VirtualKBObjectPart, ISource
	{
		/// <summary>
		/// Passes the class's own Guid to the base as the part identity.
		/// </summary>
		public VirtualEventsPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualEventsPart).GUID)
		{
		}

		#region ISource implementation

		public string Source
		{
			get
			{
				// Looks up the level/detail panel element and reads its "events" attribute on
				// every call, with no caching here.
				return KBObject.Parts.Get<WorkWithDevicesPatternPart>().PanelElement.Attributes.GetPropertyValue<string>("events");
			}
			set
			{
				// Writes to the same attribute, so the change lands in the pattern instance data
				// rather than in this part.
				KBObject.Parts.Get<WorkWithDevicesPatternPart>().PanelElement.Attributes.SetPropertyValue("events", value);
			}
		}
		#endregion
	}
}
