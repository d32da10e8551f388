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
	/// The members of a subtype group.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("GroupStructure", "Jalnora.Elderen.Common.Resources.Images, GroupStructurePart", Description = "Structure")]
	[Guid("688067EC-6381-46A4-8589-73B1E23EEB20")]
	public class GroupStructurePart : KBObjectPart
	{
		public GroupStructurePart(KBObject kbObject) : this(typeof(GroupStructurePart).GUID, kbObject) { }
		protected GroupStructurePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
