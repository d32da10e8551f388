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
	/// The fonts of a theme.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("ThemeFonts", "Jalnora.Elderen.Common.Resources.Images, ThemeFontsPart", Description = "Fonts")]
	[Guid("77AEDEF7-FD6C-4724-BB42-88955671CC3D")]
	public class ThemeFontsPart : KBObjectPart
	{
		public ThemeFontsPart(KBObject kbObject) : this(typeof(ThemeFontsPart).GUID, kbObject) { }
		protected ThemeFontsPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
