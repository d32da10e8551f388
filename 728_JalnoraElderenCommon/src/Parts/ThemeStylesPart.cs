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
	/// The styles of a theme.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("ThemeStyles", "Jalnora.Elderen.Common.Resources.Images, ThemeStylesPart", Description = "Styles")]
	[Guid("CD8E1B92-090C-4052-A1F8-879C45DAF658")]
	public class ThemeStylesPart : KBObjectPart
	{
		public ThemeStylesPart(KBObject kbObject) : this(typeof(ThemeStylesPart).GUID, kbObject) { }
		protected ThemeStylesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
