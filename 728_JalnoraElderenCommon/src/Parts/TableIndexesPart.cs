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
	/// The indexes of a table.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("TableIndexes", "Jalnora.Elderen.Common.Resources.Images, TableIndexesPart", Description = "Indexes")]
	[Guid("C552868B-0E8E-4B50-85FE-F6145C678C62")]
	public class TableIndexesPart : KBObjectPart
	{
		public TableIndexesPart(KBObject kbObject) : this(typeof(TableIndexesPart).GUID, kbObject) { }
		protected TableIndexesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
