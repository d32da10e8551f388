/*
 * Declares a virtual "Interface" part for a KB object, whose part type is the GUID in the class's
 * own Guid attribute.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("ModuleInterface", "Jalnora.Elderen.Common.Resources.Images, InterfacePart", typeof(Images), Description="Interface", HasInterface = true)]
	[System.Runtime.InteropServices.Guid("11258260-9915-499A-B785-83CC92FEB254")]
	public class VirtualInterfacePart : VirtualKBObjectPart
	{
		public VirtualInterfacePart(KBObject kbObject)
			: base(kbObject, typeof(VirtualInterfacePart).GUID) 
		{
		}
	}
}
