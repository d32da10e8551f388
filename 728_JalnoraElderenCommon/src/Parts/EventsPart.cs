using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The events source of an object.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("Events", "Jalnora.Elderen.Common.Resources.Images, EventsPart", Description = "Events")]
	[Guid("22923B1E-7A14-44AD-BCFC-3FB1F92F1F03")]
	public class EventsPart : SourcePart
	{
		public EventsPart(KBObject kbObject) : this(typeof(EventsPart).GUID, kbObject) { }
		protected EventsPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
