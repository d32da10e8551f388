/*
 * Registers a Variables part for KB objects; the class holds no state and only hands the owning
 * object and its own type Guid to its virtual part base.
 */
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("A8478D1F-C358-4E16-B7C2-8E538CFC05B3")]
	[KBObjectPartDescriptor("StencilVariables", "Jalnora.Elderen.Common.Resources.Images, VariablesPart", typeof(Resources.Images), Description = "Variables")]
	public class VirtualStencilVariablesPart : VirtualKBObjectPart
	{
		public VirtualStencilVariablesPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualStencilVariablesPart).GUID)
		{
		}
	}
}
