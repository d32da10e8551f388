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
	/// The structure of a menubar: its menus and toolbars.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("MenubarStructure", "Jalnora.Elderen.Common.Resources.Images, MenubarPart", Description = "Structure")]
	[Guid("854F718F-DB28-4C20-BAAB-B5F6A28E26A3")]
	public class MenubarPart : KBObjectPart
	{
		public MenubarPart(KBObject kbObject) : this(typeof(MenubarPart).GUID, kbObject) { }
		protected MenubarPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
