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
	/// The web form of an object: its HTML layout document.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("WebForm", "Jalnora.Elderen.Common.Resources.Images, WebFormPart", Description = "Web Form")]
	[Guid("03A4ABF2-5D04-4FED-836A-ED98BB23EA55")]
	public class WebFormPart : KBObjectPart
	{
		public WebFormPart(KBObject kbObject) : this(typeof(WebFormPart).GUID, kbObject) { }
		protected WebFormPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
